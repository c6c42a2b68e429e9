/*
 * Skill descriptor with Id 2 and Type 2; setInfo shows Lv*250, giving 500 at Lv 2.
 */
using UnityEngine;

public class Skill_YanChiBuJi : BaseSkill
{
    public Skill_YanChiBuJi()
    {
        Name = "延迟补给";
        Id = 2;
        Type = 2;
        Info = "战斗第6秒时，回复250点血量";
    }

    public override void setInfo()
    {
        Info = "战斗第6秒时，回复" + Lv * 250 + "点血量";
    }
}
