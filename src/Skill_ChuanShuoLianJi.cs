/*
 * Single-level skill (MaxLv 1) whose setInfo keeps Info fixed, because none of its numbers depend
 * on Lv.
 */
using UnityEngine;

public class Skill_ChuanShuoLianJi : BaseSkill
{
    public Skill_ChuanShuoLianJi()
    {
        Name = "传说连击";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "攻击后28%概率额外再攻击一次";
    }

    public override void setInfo()
    {
        Info = "攻击后28%概率额外再攻击一次";

    }
}
