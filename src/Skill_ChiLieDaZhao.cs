/*
 * Skill whose setInfo rebuilds Info as a flat Lv×300 bonus, so level 2 shows 600.
 */
using UnityEngine;

public class Skill_ChiLieDaZhao : BaseSkill
{
    public Skill_ChiLieDaZhao()
    {
        Name = "炽烈大招";
        Id = 29;
        Type = 6;
        Info = "你的大招伤害增加300点";
    }

    public override void setInfo()
    {
        Info = "你的大招伤害增加"+(Lv*300)+"点";
    }
}
