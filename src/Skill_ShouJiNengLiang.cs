/*
 * Skill whose setInfo rebuilds Info as Lv×35 energy per second, so level 2 shows 70.
 */
using UnityEngine;

public class Skill_ShouJiNengLiang: BaseSkill
{
    public Skill_ShouJiNengLiang()
    {
        Name = "收集能量";
        Id = 36;
        Type = 3;
        Info = "每秒额外获得35点能量";
    }

    public override void setInfo()
    {
        Info = "每秒额外获得" + (Lv * 35) + "点能量";

    }
}
