/*
 * Skill whose setInfo rebuilds Info as Lv×36 healing per second, so level 2 shows 72.
 */
using UnityEngine;

public class Skill_ShengMingWanQiang : BaseSkill
{
    public Skill_ShengMingWanQiang()
    {
        Name = "生命顽强";
        Id = 36;
        Type = 3;
        Info = "生命值在50%以下时，每秒回复36点血量";
    }

    public override void setInfo()
    {
        Info = "生命值在50%以下时，每秒回复" + (Lv * 36) + "点血量";

    }
}
