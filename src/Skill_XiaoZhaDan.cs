/*
 * Skill whose setInfo rebuilds Info as Lv×20 extra damage, so level 2 shows 40.
 */
using UnityEngine;

public class Skill_XiaoZhaDan : BaseSkill
{
    public Skill_XiaoZhaDan()
    {
        Name = "小炸弹";
        Id = 1;
        Type = 4;
        Info = "普通攻击时3%概率造成额外20点伤害";
    }

    public override void setInfo()
    {
        Info = "普通攻击有3%概率造成额外" + (Lv * 20) + "点伤害";

    }
}
