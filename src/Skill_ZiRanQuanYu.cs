/*
 * Skill capped at MaxLv 20 whose setInfo writes Lv into Info as the percent of maximum life
 * healed.
 */
using UnityEngine;

public class Skill_ZiRanQuanYu : BaseSkill
{
    public Skill_ZiRanQuanYu()
    {
        Name = "自然痊愈";
        Id = 36;
        Type = 3;
        MaxLv = 20;
        Info = "每0.5秒恢复自身1%最大生命值点血量";
    }

    public override void setInfo()
    {
        Info = "每0.5秒恢复自身" + (Lv) + "%最大生命值点血量";

    }
}
