/*
 * Every 0.5 s, while tMan lives, FightIsEnd is false and EnemyLv matches its snapshot, calls
 * OneAttack from tMan against GetThe_DuiShou(tMan) once or twice, then reschedules.
 */
using UnityEngine;

public class Skill_DuoTouGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5f, () => {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // Range(0, 100) yields 0 to 99, so 0 to 69 gives one attack (70%) and 70 to 99
                // gives two (30%).
                int random = UnityEngine.Random.Range(0, 100);

                if (random < 70)
                {
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                }
                else
                {
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                }

                Action(tFight, tSkill, tMan);
            }
        });
    }
}
