/*
 * On a 30-in-100 roll, heals the defender BeDamer by Lv×7 through HealHP, so level 2 heals 14.
 */
using UnityEngine;
public class Skill_ShouShangHuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            int value = tSkill.Lv * 7;
            tFight.HealHP(BeDamer, value);
        }

    }


}
