/*
 * Skill capped at MaxLv 6 whose setInfo writes the double Lv×0.001 into Info, so level 2 shows
 * 0.002.
 */
using UnityEngine;

public class Skill_NianYeShenQu : BaseSkill
{
    public Skill_NianYeShenQu()
    {
        Name = "黏液身躯";
        Id = 1;
        Type = 5;
        MaxLv = 6;
        Info = "每当受到攻击，35%概率使攻击者降低0.001s攻速3秒";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，35%概率使攻击者降低" + (Lv*0.001) + "s攻速3秒";

    }
}
