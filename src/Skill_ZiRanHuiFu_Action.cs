/*
 * A half-second loop that heals tMan Lv×2 through HealHP; each tick rechecks isLive, FightIsEnd
 * and the captured EnemyLv, and it reschedules only when all of them pass.
 */
using UnityEngine;
public class Skill_ZiRanHuiFu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, delegate ()
        {
            
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int value = tSkill.Lv * 2;
                tFight.HealHP(tMan, value);

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
