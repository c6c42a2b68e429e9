/*
 * Skill whose setInfo rebuilds Info as Lv×10 energy, so level 2 shows 20.
 */
using UnityEngine;

public class Skill_EWaiNengLiang : BaseSkill
{
    public Skill_EWaiNengLiang()
    {
        Name = "额外能量";
        Id = 1;
        Type = 4;
        Info = "普通攻击有30%概率获得额外10点能量";
    }

    public override void setInfo()
    {
        Info = "普通攻击有30%概率获得额外" + (Lv*10) + "点能量";

    }
}
