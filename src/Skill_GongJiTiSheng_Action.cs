/*
 * Passes a fixed 3 to change_Power for tMan.
 */
using UnityEngine;

public class Skill_GongJiTiSheng_Action
{
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_Power(tMan, 3);
    }
}
