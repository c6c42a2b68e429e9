/*
 * Skill descriptor with Id 36 and Type 3; setInfo shows Lv*18, so 36 at Lv 2.
 */
using UnityEngine;

public class Skill_ChiXuZhiShang : BaseSkill
{
    public Skill_ChiXuZhiShang()
    {
        Name = "持续致伤";
        Id = 36;
        Type = 3;
        Info = "每0.5秒，降低对方18点治疗量";
    }

    public override void setInfo()
    {
        Info = "每0.5秒，降低对方" + Lv * 18 + "点治疗量";
    }
}
