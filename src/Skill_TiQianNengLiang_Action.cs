/*
 * Passes Lv*150 to ChangeEnergy for tMan; Lv 3 gives 450.
 */
using UnityEngine;

public class Skill_TiQianNengLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = tSkill.Lv * 150;

        tFight.ChangeEnergy(tMan, numNeedChange);
    }
}
