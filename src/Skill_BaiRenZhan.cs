/*
 * Skill descriptor with Id 36 and Type 3; setInfo shows Lv*10, so 20 at Lv 2.
 */
using UnityEngine;

public class Skill_BaiRenZhan : BaseSkill
{
    public Skill_BaiRenZhan()
    {
        Name = "白刃战";
        Id = 36;
        Type = 3;
        Info = "每0.25秒，双方对对方造成10点伤害";
    }

    public override void setInfo()
    {
        Info = "每0.25秒，双方对对方造成" + Lv * 10 + "点伤害";
    }
}
