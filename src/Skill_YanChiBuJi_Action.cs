/*
 * Six seconds after scheduling, heals tMan by Lv*250 once. Only the EnemyLv snapshot is checked,
 * not isLive or FightIsEnd.
 */
using UnityEngine;

public class Skill_YanChiBuJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(6, () =>
        {
            if (tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv * 250;

                tFight.HealHP(tMan, numNeedChange);
            }

        });
    }
}
