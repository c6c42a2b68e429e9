/*
 * Passes +5 to change_Power and -100 to change_HPMax, both for tMan.
 */
using UnityEngine;

public class Skill_KuangRe_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Power(tMan, 5);
        tFight.change_HPMax(tMan, -100);
    }
}
