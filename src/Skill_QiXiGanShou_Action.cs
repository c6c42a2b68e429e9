/*
 * Every 0.7 s, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, heals tMan
 * by GetThe_DuiShou(tMan).Power times Lv, read fresh on each tick (Power 9 at Lv 2 heals 18), then
 * reschedules.
 */
using UnityEngine;

public class Skill_QiXiGanShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.7, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tFight.GetThe_DuiShou(tMan).Power * tSkill.Lv;

                tFight.HealHP(tMan, numNeedChange);
                Action(tFight,tSkill,tMan);
            }
            
        });
    }

  
}
