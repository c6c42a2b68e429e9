/*
 * Skill whose setInfo writes Lv straight into Info as the attack gain, so level 2 shows 2.
 */
using UnityEngine;

public class Skill_JiNu : BaseSkill
{
    public Skill_JiNu()
    {
        Name = "激怒";
        Id = 1;
        Type = 5;
        Info = "被攻击后，10%概率提升1点攻击力，持续2秒";
    }

    public override void setInfo()
    {
        Info = "被攻击后，10%概率提升" + (Lv) + "点攻击力，持续2秒";

    }
}
