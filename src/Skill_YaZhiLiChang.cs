/*
 * Skill descriptor with Id 2, Type 2 and MaxLv 1; setInfo writes a fixed text that does not use
 * Lv.
 */
using UnityEngine;

public class Skill_YaZhiLiChang : BaseSkill
{
    public Skill_YaZhiLiChang()
    {
        Name = "压制力场";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，使双方的攻击力降低50%";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，使双方的攻击力降低50%";
    }
}
