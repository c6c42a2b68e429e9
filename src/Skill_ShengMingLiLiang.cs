/*
 * Skill whose setInfo shows Lv×30 as the flat part of the heal; the 2% part stays fixed.
 */
using UnityEngine;

public class Skill_ShengMingLiLiang : BaseSkill
{
    public Skill_ShengMingLiLiang()
    {
        Name = "生命力量";
        Id = 36;
        Type = 3;
        Info = "每秒回复30+2%最大生命值点生命";
    }

    public override void setInfo()
    {
        Info = "每秒回复" + (Lv * 30)+"+2%最大生命值点生命";

    }
}
