/*
 * Skill whose setInfo puts Lv×6 into Info twice, once as the drain damage and once as the
 * self-heal.
 */
using UnityEngine;

public class Skill_ShengMingXiQu : BaseSkill
{
    public Skill_ShengMingXiQu()
    {
        Name = "生命吸取";
        Id = 36;
        Type = 3;
        Info = "每0.5秒对对手造成6点伤害，同时回复自己6点生命";
    }

    public override void setInfo()
    {
        Info = "每0.5秒对对手造成" + (Lv * 6) + "点伤害，同时回复自己"
            + (Lv * 6) + "点生命";

    }
}
