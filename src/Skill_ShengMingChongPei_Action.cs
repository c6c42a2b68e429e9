/*
 * Every second, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, heals
 * Lv*36 only above half of HpMax, and reschedules either way.
 */
using UnityEngine;

public class Skill_ShengMingChongPei_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The test is strict: with HpMax 900, Hp 450 gets no heal and Hp 451 does.
                if (tMan.Hp > tMan.HpMax * 0.5)
                {
                    int numNeedChange = tSkill.Lv * 36;

                    tFight.HealHP(tMan, numNeedChange);
                }

                Action(tFight, tSkill, tMan);
            }
        });
    }

  
}
