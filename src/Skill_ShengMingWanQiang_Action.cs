/*
 * A one-second loop that heals tMan Lv×36 only while Hp is strictly below half of HpMax; the chain
 * keeps rescheduling even on ticks with no heal.
 */
using UnityEngine;
public class Skill_ShengMingWanQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, delegate ()
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // With HpMax 1000, Hp 499 heals and Hp 500 does not.
                if (tMan.Hp < tMan.HpMax * 0.5)
                {
                    int value = tSkill.Lv * 36;
                    tFight.HealHP(tMan, value);
                }
                Action(tFight, tSkill, tMan);
            }
        });

    }


}
