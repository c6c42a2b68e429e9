/*
 * On a 3-in-100 roll, applies a separate BaseDam of Type 2 worth Lv×20 to BeDamer through CostHP,
 * leaving tDam untouched; level 2 deals 40.
 */
using UnityEngine;
public class Skill_XiaoZhaDan_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 3)
        { 
            BaseDam tBaseDam = new BaseDam();
            tBaseDam.HowDam = tSkill.Lv*20;
            tBaseDam.Type = 2;

            tFight.CostHP(BeDamer, Damer, tBaseDam);
        }

    }


}
