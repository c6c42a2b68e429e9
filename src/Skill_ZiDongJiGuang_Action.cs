/*
 * A half-second loop that deals a BaseDam of Type 2, sized from the opponent's HpMax, to that
 * opponent through CostHP, then reschedules itself while tMan lives and the fight continues.
 */
using UnityEngine;
public class Skill_ZiDongJiGuang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, delegate ()
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // Lv percent of HpMax, truncated: HpMax 1000 at level 3 deals 30, and at level 1
                // any HpMax under 100 deals 0.
                int value = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.01*tSkill.Lv);

                BaseDam tDam = new BaseDam();
                tDam.HowDam = value;
                tDam.Type = 2;

                tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tDam);

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
