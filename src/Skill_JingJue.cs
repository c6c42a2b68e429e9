/*
 * Skill whose setInfo writes Lv straight into Info as the evasion gained for 1.5 seconds.
 */
using UnityEngine;

public class Skill_JingJue : BaseSkill
{
    public Skill_JingJue()
    {
        Name = "警觉";
        Id = 1;
        Type = 5;
        Info = "每当受到攻击，在1.5秒内提升1点闪避";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，在1.5秒内提升" + (Lv) + "点闪避";

    }
}
