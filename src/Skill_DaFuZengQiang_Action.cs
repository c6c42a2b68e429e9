/*
 * Passes a fixed 200 to change_HPMax and a fixed 4 to change_Power for tMan.
 */
using UnityEngine;

public class Skill_DaFuZengQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, 200);
        tFight.change_Power(tMan, 4);
    }
}
