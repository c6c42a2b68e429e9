/*
 * Skill descriptor with Id 2, Type 2 and MaxLv 3; setInfo shows Lv*0.015, so 0.03 at Lv 2.
 */
using UnityEngine;

public class Skill_KangFen : BaseSkill
{
    public Skill_KangFen()
    {
        Name = "亢奋";
        Id = 2;
        Type = 2;
        MaxLv = 3;
        Info = "战斗的前1.5秒提升0.015s攻速";
    }

    public override void setInfo()
    {
        Info = "战斗的前1.5秒提升" + Lv * 0.015 + "s攻速";
    }
}
