/*
 * Skill descriptor with Id 1 and Type 1; setInfo shows Lv*200 and Lv*4, so 400 and 8 at Lv 2.
 */
using UnityEngine;

public class Skill_DaFuZengQiang : BaseSkill
{
    public Skill_DaFuZengQiang()
    {
        Name = "大幅增强";
        Id = 1;
        Type = 1;
        Info = "最大生命值提升200点，攻击力提升4点";
    }
    public override void setInfo()
    {
        Info = "最大生命值提升" + Lv * 200 + "点，攻击力提升" + Lv * 4 + "点";
    }

}
