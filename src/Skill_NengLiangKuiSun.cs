/*
 * Skill whose setInfo rebuilds Info as Lv×7 energy removed, so level 2 shows 14.
 */
using UnityEngine;

public class Skill_NengLiangKuiSun : BaseSkill
{
    public Skill_NengLiangKuiSun()
    {
        Name = "能量亏损";
        Id = 1;
        Type = 4;
        Info = "每次攻击有40%概率减少对方7点能量";
    }

    public override void setInfo()
    {
        Info = "每次攻击有40%概率减少对方" + (Lv*7) + "点能量";

    }
}
