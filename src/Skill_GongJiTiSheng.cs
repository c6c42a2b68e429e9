/*
 * Skill descriptor with Id 2 and Type 1; setInfo shows Lv*3, giving 9 at Lv 3.
 */
using UnityEngine;

public class Skill_GongJiTiSheng : BaseSkill
{
    public Skill_GongJiTiSheng()
    {
        Name = "攻击提升";
        Id = 2;
        Type = 1;
        Info = "提升3点攻击力";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 3 + "点攻击力";
    }
}
