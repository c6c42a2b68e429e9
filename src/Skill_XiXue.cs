/*
 * Skill whose setInfo rebuilds Info as Lv×7 healing, so level 3 shows 21.
 */
using UnityEngine;

public class Skill_XiXue : BaseSkill
{
    public Skill_XiXue()
    {
        Name = "吸血";
        Id = 1;
        Type = 4;
        Info = "每次攻击，30%概率回复7点血量";
    }

    public override void setInfo()
    {
        Info = "每次攻击，30%概率回复" + (Lv * 7) + "点血量";

    }
}
