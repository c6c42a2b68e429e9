/*
 * Skill descriptor with Id 2, Type 1 and MaxLv 10; setInfo shows Lv*6, so 60 at MaxLv.
 */
using UnityEngine;

public class Skill_BaoJiTiSheng : BaseSkill
{
    public Skill_BaoJiTiSheng()
    {
        Name = "暴击提升";
        Id = 2;
        Type = 1;
        MaxLv = 10;
        Info = "提升6点暴击率";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 6 + "点暴击率";
    }
}
