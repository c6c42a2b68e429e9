/*
 * Skill descriptor with Id 2, Type 2 and MaxLv 3; setInfo shows Lv*150, so 450 at MaxLv.
 */
using UnityEngine;

public class Skill_TiQianNengLiang : BaseSkill
{
    public Skill_TiQianNengLiang()
    {
        Name = "提前能量";
        Id = 2;
        Type = 2;
        MaxLv = 3;
        Info = "战斗开始时，获得150点能量";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，获得" + Lv * 150 + "点能量";
    }
}
