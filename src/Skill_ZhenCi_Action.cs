/*
 * On a 20-in-100 roll, sends a BaseDam of Type 2 worth Lv through CostHP with Damer first, the
 * same order the other damage-returning skills use; level 3 deals 3.
 */
using UnityEngine;
public class Skill_ZhenCi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 20)
        {
            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = tSkill.Lv;
            tBaseDam.Type = 2;
            tFight.CostHP(Damer, BeDamer, tBaseDam);
        }

    }


}
