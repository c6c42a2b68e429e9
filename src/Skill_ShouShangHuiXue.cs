/*
 * Skill whose setInfo rebuilds Info as Lv×7 healing, so level 2 shows 14.
 */
using UnityEngine;

public class Skill_ShouShangHuiXue : BaseSkill
{
    public Skill_ShouShangHuiXue()
    {
        Name = "受伤回血";
        Id = 1;
        Type = 5;
        Info = "受到普通攻击时30%概率回复7点血量";
    }

    public override void setInfo()
    {
        Info = "受到普通攻击时30%概率回复" + (Lv * 7) + "点血量";

    }
}
