/*
 * Passes a fixed 3 to both change_Crt and change_Evd for tMan.
 */
using UnityEngine;

public class Skill_ZhanDouJiQiao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Crt(tMan, 3);
        tFight.change_Evd(tMan, 3);
    }
}
