/*
 * Returns extra damage only when tDam.isCrt is set: HowDam×Lv×0.25, truncated to int, so 100
 * damage at level 2 adds 50; otherwise it returns 0.
 */
using UnityEngine;
public class Skill_BaoShang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (tDam.isCrt)
        {
            return (int)(tDam.HowDam * tSkill.Lv * 0.25);

        }

        return 0;
    }
}
