/*
 * Skill whose setInfo writes Lv straight into Info as the attack gain, so level 3 shows 3.
 */
using UnityEngine;

public class Skill_ChaoXing : BaseSkill
{
    public Skill_ChaoXing()
    {
        Name = "吵醒";
        Id = 1;
        Type = 5;
        Info = "被攻击后，12%概率提升1点攻击力，持续1.5秒";
    }

    public override void setInfo()
    {
        Info = "被攻击后，12%概率提升" + (Lv) + "点攻击力，持续1.5秒";

    }
}
