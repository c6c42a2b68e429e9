/*
 * Passes 30% of Power, truncated, to change_Power: Power 9 gives 2.
 */
using UnityEngine;

public class Skill_ChaoJiLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int num = (int)(tMan.Power * 0.3);
        tFight.change_Power(tMan,num);
    }
}
