/*
 * Once per second, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, heals
 * tMan by Lv*24 through HealHP and reschedules.
 */
using UnityEngine;

public class Skill_HuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv * 24;

                tFight.HealHP(tMan, numNeedChange);
                Action(tFight,tSkill,tMan);
            }
        });
    }

  
}
