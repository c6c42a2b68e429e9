/*
 * Skill whose setInfo rebuilds Info as Lv×2 healing per half second, so level 3 shows 6.
 */
using UnityEngine;

public class Skill_ZiRanHuiFu : BaseSkill
{
    public Skill_ZiRanHuiFu()
    {
        Name = "自然回复";
        Id = 36;
        Type = 3;
        Info = "每0.5秒回复2点生命";
    }

    public override void setInfo()
    {
        Info = "每0.5秒回复" + (Lv*2) + "点生命";

    }
}
