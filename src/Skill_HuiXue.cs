/*
 * Skill descriptor with Id 36 and Type 3; setInfo shows Lv*24, so 48 at Lv 2.
 */
using UnityEngine;

public class Skill_HuiXue : BaseSkill
{
    public Skill_HuiXue()
    {
        Name = "回血";
        Id = 36;
        Type = 3;
        Info = "每秒回复24点血量";
    }

    public override void setInfo()
    {
        Info = "每秒回复" + Lv * 24 + "点血量";
    }
}
