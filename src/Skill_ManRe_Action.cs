/*
 * Every 1.5 s, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, passes Lv
 * to change_Power for tMan and reschedules; at Lv 2 that is two calls of 2 in 3 s.
 */
using UnityEngine;

public class Skill_ManRe_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1.5f, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv;

                tFight.change_Power(tMan,numNeedChange);
                Action(tFight,tSkill,tMan);
            }
        });
    }

  
}
