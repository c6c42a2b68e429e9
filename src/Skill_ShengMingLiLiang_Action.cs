/*
 * A one-second heal that reschedules itself: each tick heals tMan Lv×30 plus 2% of HpMax,
 * truncated, then calls Action to queue the next tick.
 */
using UnityEngine;
public class Skill_ShengMingLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, delegate ()
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // At level 2 with HpMax 1000 this heals 60 + 20 = 80.
                int value = tSkill.Lv * 30+(int)(tMan.HpMax*0.02);
                tFight.HealHP(tMan, value);

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
