/*
 * Skill descriptor with Id 1 and Type 1; setInfo shows Lv*150, so 300 at Lv 2.
 */
using UnityEngine;

public class Skill_ShengMingTiSheng : BaseSkill
{
    public Skill_ShengMingTiSheng()
    {
        Name = "生命提升";
        Id = 1;
        Type = 1;
        Info = "提升150点最大生命值";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 150 + "点最大生命值";
    }

}
