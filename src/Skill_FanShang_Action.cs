/*
 * On a 30-in-100 roll, sends a new BaseDam of Type 2 worth Lv×7 through CostHP with Damer first,
 * the reverse of the on-attack damage skills; level 1 deals 7.
 */
using UnityEngine;
public class Skill_FanShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = tSkill.Lv * 7;
            tBaseDam.Type = 2;
            tFight.CostHP(Damer, BeDamer, tBaseDam);
        }

    }


}
