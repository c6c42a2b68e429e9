/*
 * Skill descriptor with Id 2, Type 2 and MaxLv 1; setInfo writes the same fixed text as the
 * constructor.
 */
using UnityEngine;

public class Skill_ShengMingBoLi : BaseSkill
{
    public Skill_ShengMingBoLi()
    {
        Name = "生命剥离";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，对对方造成其25%最大生命值点伤害";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，对对方造成其25%最大生命值点伤害";
    }
}
