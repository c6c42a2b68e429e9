/*
 * A half-second loop that heals tMan Lv percent of HpMax, then reschedules itself while tMan
 * lives, the fight runs and EnemyLv matches.
 */
using UnityEngine;
public class Skill_ZiRanQuanYu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, delegate ()
        {
            
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // Truncated to int, so HpMax 1000 at level 5 heals 50, and HpMax under 100 at
                // level 1 heals 0.
                int value = (int)(tMan.HpMax* tSkill.Lv*0.01);
                tFight.HealHP(tMan, value);

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
