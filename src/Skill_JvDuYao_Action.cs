/*
 * On a 30-in-100 roll, schedules three ticks through Timer.Wait at delays 0, 1 and 2, each
 * applying a BaseDam of Type 2 worth Lv×2 with BeDamer first in CostHP; level 2 ticks for 4.
 */
using UnityEngine;
public class Skill_JvDuYao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // EnemyLv and num are captured before the loop, so every tick uses the level from the
            // roll and is skipped once the fight ends or EnemyLv changes.
            var tFightIsTheFight = tFight.EnemyLv;
            int num = tSkill.Lv*2;
            for (int i = 0; i < 3; i++)
            {
                Timer.Wait(i, delegate ()
                {
                    if (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
                    {
                        BaseDam tBaseDam = new BaseDam();
                        tBaseDam.HowDam = num;
                        tBaseDam.Type = 2;

                        tFight.CostHP(BeDamer, Damer, tBaseDam);
                    }
                });
            }
        }
    }


}
