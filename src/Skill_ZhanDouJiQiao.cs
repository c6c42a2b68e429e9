/*
 * Skill descriptor with Id 2, Type 1 and MaxLv 10; setInfo shows Lv*3 twice, 30 each at MaxLv.
 */
using UnityEngine;

public class Skill_ZhanDouJiQiao : BaseSkill
{
    public Skill_ZhanDouJiQiao()
    {
        Name = "战斗技巧";
        Id = 2;
        Type = 1;
        MaxLv = 10;
        Info = "提升3点暴击率和3点闪避率";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 3 + "点暴击率和" + Lv * 3 + "点闪避率";
    }

}
