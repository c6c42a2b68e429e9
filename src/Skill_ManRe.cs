/*
 * Skill descriptor with Id 36 and Type 3; setInfo shows Lv itself, so 2 at Lv 2.
 */
using UnityEngine;

public class Skill_ManRe : BaseSkill
{
    public Skill_ManRe()
    {
        Name = "慢热";
        Id = 36;
        Type = 3;
        Info = "战斗中每过1.5秒，提升1点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗中每过1.5秒，提升" + Lv + "点攻击力";
    }
}
