/*
 * On a 15-in-100 roll, schedules three ticks through Timer.Wait at delays 0, 1 and 2, each
 * applying a BaseDam of Type 2 and size Lv with BeDamer, the one attacked, in CostHP's first slot.
 */
using UnityEngine;
public class Skill_DuYao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 15)
        {
            // EnemyLv and num are captured before scheduling, so every tick uses the level from
            // the roll and is skipped once the fight ends or EnemyLv no longer matches.
            var tFightIsTheFight = tFight.EnemyLv;
            int num =tSkill.Lv;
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
