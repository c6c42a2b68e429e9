/*
 * On a 30-in-100 roll, schedules four ticks through Timer.Wait at delays 0, 1, 2 and 3, each
 * applying a BaseDam of Type 2 and size Lv with Damer, the attacker, in CostHP's first slot.
 */
using UnityEngine;
public class Skill_DuDianXin_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // EnemyLv and num are captured before scheduling, so every tick uses the level from
            // the roll and is skipped once the fight ends or EnemyLv no longer matches.
            var tFightIsTheFight = tFight.EnemyLv;
            int num = tSkill.Lv;
            for (int i = 0; i < 4; i++)
            {
                Timer.Wait(i, delegate ()
                {
                    if (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
                    {
                        BaseDam tBaseDam = new BaseDam();
                        tBaseDam.HowDam = num;
                        tBaseDam.Type = 2;

                        tFight.CostHP(Damer, BeDamer, tBaseDam);
                    }
                });
            }
        }
    }


}
