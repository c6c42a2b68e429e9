/*
 * A one-second loop that grants tMan Lv×35 energy through ChangeEnergy; before each tick it
 * rechecks isLive, FightIsEnd and the captured EnemyLv, and it stops rescheduling once any check
 * fails.
 */
using UnityEngine;
public class Skill_ShouJiNengLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        var tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1, delegate ()
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int value = tSkill.Lv * 35;
                tFight.ChangeEnergy(tMan, value);

                Action(tFight, tSkill, tMan);
            }
        });

    }


}
