/*
 * Single-level skill (MaxLv 1) whose setInfo keeps Info fixed, because the 30% share does not
 * depend on Lv.
 */
using UnityEngine;

public class Skill_YuanGuXiXue : BaseSkill
{
    public Skill_YuanGuXiXue()
    {
        Name = "远古吸血";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "普通攻击造成伤害的30%回复自身生命";
    }

    public override void setInfo()
    {
        Info = "普通攻击造成伤害的30%回复自身生命";
    }
}
