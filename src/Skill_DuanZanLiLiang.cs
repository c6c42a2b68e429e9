/*
 * Skill descriptor with Id 2 and Type 2; setInfo shows Lv*6, giving 18 at Lv 3.
 */
using UnityEngine;

public class Skill_DuanZanLiLiang : BaseSkill
{
    public Skill_DuanZanLiLiang()
    {
        Name = "短暂力量";
        Id = 2;
        Type = 2;
        Info = "战斗的前2秒提升6点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗的前2秒提升" + Lv * 6 + "点攻击力";
    }
}
