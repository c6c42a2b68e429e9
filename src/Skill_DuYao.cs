/*
 * Skill whose setInfo puts Lv into Info as the per-second poison damage; the 15% chance and the
 * 3-second length stay fixed.
 */
using UnityEngine;

public class Skill_DuYao : BaseSkill
{
    public Skill_DuYao()
    {
        Name = "毒咬";
        Id = 1;
        Type = 4;
        Info = "攻击有15%概率使对方中毒，造成每秒1点伤害，持续3秒";
    }

    public override void setInfo()
    {
        Info = "攻击有15%概率使对方中毒，造成每秒"+(Lv) + "点伤害，持续3秒";
    }
}
