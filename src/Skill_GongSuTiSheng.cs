/*
 * Skill descriptor with Id 2, Type 1 and MaxLv 16; setInfo shows Lv*0.005 as a double, 0.08 at
 * MaxLv.
 */
using UnityEngine;

public class Skill_GongSuTiSheng : BaseSkill
{
    public Skill_GongSuTiSheng()
    {
        Name = "攻速提升";
        Id = 2;
        Type = 1;
        MaxLv = 16;
        Info = "提升0.005s攻速";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 0.005 + "s攻速";
    }
}
