/*
 * Skill descriptor with Id 36, Type 3 and MaxLv 1; setInfo writes the same fixed text as the
 * constructor.
 */
using UnityEngine;

public class Skill_DuoTouGongJi : BaseSkill
{
    public Skill_DuoTouGongJi()
    {
        Name = "多头攻击";
        Id = 36;
        Type = 3;
        MaxLv = 1;
        Info = "每0.5秒额外攻击一次（30%概率额外攻击两次）";
    }

    public override void setInfo()
    {
        Info = "每0.5秒额外攻击一次（30%概率额外攻击两次）";
    }
}
