/*
 * Skill whose setInfo writes Lv straight into Info as the returned damage.
 */
using UnityEngine;

public class Skill_ZhenCi : BaseSkill
{
    public Skill_ZhenCi()
    {
        Name = "针刺";
        Id = 1;
        Type = 5;
        Info = "被攻击时20%概率反击1点伤害";
    }

    public override void setInfo()
    {
        Info = "被攻击时20%概率反击" + (Lv) + "点伤害";

    }
}
