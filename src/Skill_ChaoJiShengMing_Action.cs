/*
 * Passes 30% of HpMax, truncated, to change_HPMax: HpMax 900 gives 270.
 */
using UnityEngine;

public class Skill_ChaoJiShengMing_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int num = (int)(tMan.HpMax * 0.3);
        tFight.change_HPMax(tMan, num);
    }
}
