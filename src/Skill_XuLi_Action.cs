/*
 * Five seconds after scheduling, passes Lv*9 to change_Power once. Only the EnemyLv snapshot is
 * checked, not isLive or FightIsEnd.
 */
using UnityEngine;

public class Skill_XuLi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(5, () => {
            if (tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv * 9;

                tFight.change_Power(tMan, numNeedChange);
            }
            
        });
    }
}
