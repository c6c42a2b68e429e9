/*
 * Single-level skill (MaxLv 1) whose setInfo keeps Info fixed, because nothing in it depends on
 * Lv.
 */
using UnityEngine;

public class Skill_FanJi : BaseSkill
{
    public Skill_FanJi()
    {
        Name = "反击";
        Id = 1;
        Type = 5;
        MaxLv = 1;
        Info = "被攻击后，16%概率反击一次";
    }

    public override void setInfo()
    {
        Info = "被攻击后，16%概率反击一次";

    }
}
