/*
 * A one-second loop in which tMan attacks its opponent through OneAttack, then calls Action again
 * to queue the next tick while the captured EnemyLv still matches.
 */
using UnityEngine;
public class Skill_ZiDongGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, delegate ()
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // Lv is read on each tick, and the opponent is looked up again for every attack;
                // at level 0 no attack runs, but the loop still reschedules.
                int num = (tSkill.Lv);
                for (int i = 0; i < num; i++)
                {
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                }

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
