/*
 * Skill descriptor with Id 2 and Type 1; setInfo shows Lv*5 and Lv*100, so 10 and 200 at Lv 2.
 */
using UnityEngine;

public class Skill_KuangRe : BaseSkill
{
    public Skill_KuangRe()
    {
        Name = "狂热";
        Id = 2;
        Type = 1;
        Info = "提升5点攻击力，降低100点最大生命值";
    }

    public override void setInfo()
    {
        Info = "提升" + Lv * 5 + "点攻击力，降低" + Lv * 100 + "点最大生命值";
    }

}
