/*
 * Skill capped at MaxLv 6 whose setInfo writes the double Lv×0.001 into Info, so level 2 shows
 * 0.002.
 */
using UnityEngine;

public class Skill_YuNiShenQu : BaseSkill
{
    public Skill_YuNiShenQu()
    {
        Name = "淤泥身躯";
        Id = 1;
        Type = 5;
        MaxLv = 6;
        Info = "每当受到攻击，20%概率使攻击者降低0.001s攻速2秒";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，20%概率使攻击者降低" + (Lv * 0.001) + "s攻速2秒";

    }
}
