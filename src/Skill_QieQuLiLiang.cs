/*
 * Skill descriptor with Id 2 and Type 2; setInfo shows Lv itself, 3 at Lv 3.
 */
using UnityEngine;

public class Skill_QieQuLiLiang : BaseSkill
{
    public Skill_QieQuLiLiang()
    {
        Name = "窃取力量";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，窃取对方1点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，窃取对方" + Lv + "点攻击力";
    }
}
