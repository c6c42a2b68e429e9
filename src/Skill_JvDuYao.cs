/*
 * Skill whose setInfo rebuilds Info as Lv×2 per-second poison damage, so level 3 shows 6.
 */
using UnityEngine;

public class Skill_JvDuYao : BaseSkill
{
    public Skill_JvDuYao()
    {
        Name = "剧毒咬";
        Id = 1;
        Type = 4;
        Info = "攻击有30%概率使对方中毒，造成每秒2点伤害，持续3秒";
    }

    public override void setInfo()
    {
        Info = "攻击有30%概率使对方中毒，造成每秒" + (Lv*2) + "点伤害，持续3秒";
    }
}
