/*
 * Every 0.25 s, while tMan.isLive holds, FightIsEnd is false and EnemyLv matches its snapshot,
 * calls CostHP both ways with Type 2 damage of Lv*10, then reschedules itself.
 */
using UnityEngine;

public class Skill_BaiRenZhan_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // A changed EnemyLv when the timer fires ends this chain.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.25f, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv * 10;

                BaseDam dam1 = new BaseDam();
                dam1.HowDam = numNeedChange;
                dam1.Type = 2;
                
                tFight.CostHP(tFight.GetThe_DuiShou(tMan),tMan, dam1);


                BaseDam dam2 = new BaseDam();
                dam2.HowDam = numNeedChange;
                dam2.Type = 2;

                tFight.CostHP(tMan, tFight.GetThe_DuiShou(tMan),dam2);
                Action(tFight,tSkill,tMan);
            }
        });
    }

  
}
