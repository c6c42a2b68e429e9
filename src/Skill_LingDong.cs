/*
 * Skill descriptor with Id 36, Type 3 and MaxLv 6; setInfo shows Lv itself, 6 at MaxLv.
 */
using UnityEngine;

public class Skill_LingDong : BaseSkill
{
    
    public Skill_LingDong()
    {
        Name = "灵动";
        Id = 36;
        Type = 3;
        Info = "战斗中每过0.5秒，提升1点闪避";
        MaxLv = 6;
    }

    public override void setInfo()
    {
        Info = "战斗中每过0.5秒，提升" + Lv + "点闪避";
    }
}
