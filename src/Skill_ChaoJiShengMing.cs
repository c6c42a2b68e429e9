/*
 * Skill descriptor with Id 2, Type 2 and MaxLv 1; setInfo writes a fixed text that does not use
 * Lv.
 */
using UnityEngine;

public class Skill_ChaoJiShengMing : BaseSkill
{
    public Skill_ChaoJiShengMing()
    {
        Name = "超级生命";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，提升30%最大生命值";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，提升30%最大生命值";
    }
}
