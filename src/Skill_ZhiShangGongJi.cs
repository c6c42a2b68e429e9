/*
 * Skill whose setInfo rebuilds Info as Lv×5 healing reduction, so level 2 shows 10.
 */
using UnityEngine;

public class Skill_ZhiShangGongJi : BaseSkill
{
    public Skill_ZhiShangGongJi()
    {
        Name = "致伤攻击";
        Id = 1;
        Type = 4;
        Info = "每次攻击降低对方5点治疗量";
    }

    public override void setInfo()
    {
        Info = "每次攻击降低对方" + (Lv * 5) + "点治疗量";

    }
}
