/*
 * Skill whose setInfo writes Lv straight into Info as the extra attacks per second.
 */
using UnityEngine;

public class Skill_ZiDongGongJi : BaseSkill
{
    public Skill_ZiDongGongJi()
    {
        Name = "自动攻击";
        Id = 36;
        Type = 3;
        Info = "每秒额外攻击1次";
    }

    public override void setInfo()
    {
        Info = "每秒额外攻击" + (Lv) + "次";

    }
}
