/*
 * Passes Power*Lv*8 to change_HPMax: Power 9 at Lv 1 gives 72.
 */
using UnityEngine;

public class Skill_YiGongQuShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = tMan.Power * tSkill.Lv * 8;

        tFight.change_HPMax(tMan, numNeedChange);
    }
}
