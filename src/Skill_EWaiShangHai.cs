/*
 * Skill whose setInfo rebuilds Info as Lv×7 extra damage, so level 2 shows 14.
 */
using UnityEngine;

public class Skill_EWaiShangHai : BaseSkill
{
    public Skill_EWaiShangHai()
    {
        Name = "额外伤害";
        Id = 1;
        Type = 4;
        Info = "普通攻击有30%概率造成额外7点伤害";
    }

    public override void setInfo()
    {
        Info = "普通攻击有30%概率造成额外" + (Lv * 7) + "点伤害";

    }
}
