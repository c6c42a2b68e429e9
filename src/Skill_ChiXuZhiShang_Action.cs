/*
 * Every 0.5 s, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, passes
 * Lv*18 to change_Hurt for GetThe_DuiShou(tMan), then reschedules.
 */
using UnityEngine;

public class Skill_ChiXuZhiShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                int numNeedChange = tSkill.Lv * 18;

                tFight.change_Hurt(tFight.GetThe_DuiShou(tMan), numNeedChange);

                Action(tFight,tSkill,tMan);
            }
        });
    }

  
}
