/*
 * Skill whose setInfo rebuilds Info as Lv×20 percent, so level 3 shows 60%.
 */
using UnityEngine;

public class Skill_DaXingShangHai : BaseSkill
{
    public Skill_DaXingShangHai()
    {
        Name = "大型伤害";
        Id = 29;
        Type = 6;
        Info = "你的大招伤害增加20%";
    }

    public override void setInfo()
    {
        Info = "你的大招伤害增加"+(Lv*20)+"%";
    }
}
