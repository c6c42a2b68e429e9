/*
 * Skill whose setInfo rebuilds Info from Lv times 25, so level 2 shows 50%.
 */
using UnityEngine;

public class Skill_BaoShang : BaseSkill
{
    public Skill_BaoShang()
    {
        Name = "暴伤";
        Id = 29;
        Type = 6;
        Info = "暴击伤害提升25%";
    }

    public override void setInfo()
    {
        Info = "暴击伤害提升" + (Lv * 25) + "%";
    }
}
