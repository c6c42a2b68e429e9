/*
 * Single-level skill (MaxLv 1) whose setInfo keeps Info fixed, because nothing in it depends on
 * Lv.
 */
using UnityEngine;

public class Skill_LianJi : BaseSkill
{
    public Skill_LianJi()
    {
        Name = "连击";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "攻击后15%概率额外再攻击一次";
    }

    public override void setInfo()
    {
        Info = "攻击后15%概率额外再攻击一次";

    }
}
