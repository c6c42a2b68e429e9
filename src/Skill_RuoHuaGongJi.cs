/*
 * Skill whose setInfo writes Lv straight into Info as the power taken from the target.
 */
using UnityEngine;

public class Skill_RuoHuaGongJi : BaseSkill
{
    public Skill_RuoHuaGongJi()
    {
        Name = "弱化攻击";
        Id = 1;
        Type = 4;
        Info = "每次攻击有7%概率降低对方1点攻击力，持续2秒";
    }

    public override void setInfo()
    {
        Info = "每次攻击有7%概率降低对方" + (Lv) + "点攻击力，持续2秒";
    }
}
