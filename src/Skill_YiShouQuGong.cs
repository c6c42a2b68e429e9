/*
 * Skill descriptor with Id 2 and Type 2; setInfo shows Lv itself, so 2 at Lv 2.
 */
using UnityEngine;

public class Skill_YiShouQuGong : BaseSkill
{
    public Skill_YiShouQuGong()
    {
        Name = "以守取攻";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，每有400点最大生命值，本场战斗获得1点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，每有400点最大生命值，本场战斗获得" + Lv + "点攻击力";
    }
}
