/*
 * Skill descriptor with Id 1 and Type 10; setInfo shows Lv*2, so 6 at Lv 3.
 */
using UnityEngine;

public class Skill_GanYingZhiJi : BaseSkill
{
    public Skill_GanYingZhiJi()
    {
        Name = "感应之击";
        Id = 1;
        Type = 10;
        Info = "每当对方攻击时，对其造成2点伤害";
    }

    public override void setInfo()
    {
        Info = "每当对方攻击时，对其造成" + Lv * 2 + "点伤害";
    }
}
