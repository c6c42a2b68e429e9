/*
 * Skill whose setInfo rebuilds Info as Lv×7 returned damage, so level 2 shows 14.
 */
using UnityEngine;

public class Skill_FanShang : BaseSkill
{
    public Skill_FanShang()
    {
        Name = "反伤";
        Id = 1;
        Type = 5;
        Info = "受到普通攻击时30%概率反击7点伤害";
    }

    public override void setInfo()
    {
        Info = "受到普通攻击时30%概率反击" + (Lv * 7) + "点伤害";

    }
}
