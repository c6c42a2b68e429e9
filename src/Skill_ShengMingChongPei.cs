/*
 * Skill descriptor with Id 36 and Type 3; setInfo shows Lv*36, so 72 at Lv 2.
 */
using UnityEngine;

public class Skill_ShengMingChongPei : BaseSkill
{
    public Skill_ShengMingChongPei()
    {
        Name = "生命充沛";
        Id = 36;
        Type = 3;
        Info = "生命值在50%以上时，每秒回复36点血量";
    }

    public override void setInfo()
    {
        Info = "生命值在50%以上时，每秒回复" + Lv * 36 + "点血量";
    }
}
