/*
 * Skill capped at MaxLv 10 whose setInfo writes Lv into Info as the percent of the opponent's
 * maximum life.
 */
using UnityEngine;

public class Skill_ZiDongJiGuang : BaseSkill
{
    public Skill_ZiDongJiGuang()
    {
        Name = "自动激光";
        Id = 36;
        Type = 3;
        Info = "每0.5秒对对手造成其1%最大生命值点伤害";
        MaxLv = 10;
    }

    public override void setInfo()
    {
        Info = "每0.5秒对对手造成其" + (Lv) + "%最大生命值点伤害";

    }
}
