/*
 * Skill whose setInfo puts Lv straight into Info as the heal granted each time damage is dealt.
 */
using UnityEngine;

public class Skill_CiLiao : BaseSkill
{
    public Skill_CiLiao()
    {
        Name = "刺疗";
        Id = 1;
        Type = 4;
        Info = "每当你造成伤害，你回复1点血量";
    }

    public override void setInfo()
    {
        Info = "每当你造成伤害，你回复"+Lv + "点血量";

    }
}
