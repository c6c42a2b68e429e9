/*
 * Passes a fixed negative cooldown change of -0.005 to change_AttCD for tMan.
 */
using UnityEngine;

public class Skill_GongSuTiSheng_Action
{
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_AttCD(tMan, -0.005);
    }
}
