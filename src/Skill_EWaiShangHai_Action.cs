/*
 * On a 30-in-100 roll, builds a separate BaseDam of Type 2 worth Lv×7 and applies it through
 * CostHP with BeDamer first, leaving the incoming tDam untouched; level 2 deals 14.
 */
using UnityEngine;
public class Skill_EWaiShangHai_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = tSkill.Lv * 7;
            tBaseDam.Type = 2;

            tFight.CostHP(BeDamer, Damer, tBaseDam);

        }

    }


}
