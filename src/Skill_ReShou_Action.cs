/*
 * Every 0.5 s, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, passes Lv
 * to change_Crt for tMan and reschedules; at Lv 2 that is four calls of 2 in 2 s.
 */
using UnityEngine;

public class Skill_ReShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv;

                tFight.change_Crt(tMan, numNeedChange);

                Action(tFight, tSkill, tMan);
            }
        });
    }
}
