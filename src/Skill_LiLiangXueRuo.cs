/*
 * Skill descriptor with Id 2 and Type 2; setInfo shows Lv*2, so 6 at Lv 3.
 */
using UnityEngine;

public class Skill_LiLiangXueRuo : BaseSkill
{
    public Skill_LiLiangXueRuo()
    {
        Name = "力量削弱";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，降低对方2点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，降低对方" + Lv * 2 + "点攻击力";
    }
}
