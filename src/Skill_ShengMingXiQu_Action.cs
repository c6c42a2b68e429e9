/*
 * A half-second loop that damages the opponent found by GetThe_DuiShou and heals tMan, then
 * reschedules itself while tMan lives, the fight runs and EnemyLv matches.
 */
using UnityEngine;
public class Skill_ShengMingXiQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, delegate ()
        {


            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // One value serves both steps: level 2 deals a BaseDam of Type 2 worth 12 and
                // heals 12, using the computed value rather than anything CostHP reports.
                int value = 6 * tSkill.Lv;
                BaseDam tDam = new BaseDam();
                tDam.HowDam = value;
                tDam.Type = 2;


                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tDam);
                tFight.HealHP(tMan, value);

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
