/*
 * Skill whose setInfo puts Lv into Info as the per-second poison damage; the 30% chance and the
 * 4-second length stay fixed.
 */
using UnityEngine;

public class Skill_DuDianXin : BaseSkill
{
    public Skill_DuDianXin()
    {
        Name = "毒点心";
        Id = 1;
        Type = 5;
        Info = "被攻击有30%概率使对方中毒，造成每秒1点伤害，持续4秒";
    }

    public override void setInfo()
    {
        Info = "被攻击有30%概率使对方中毒，造成每秒" + (Lv) + "点伤害，持续4秒";
    }
}
