/*
 * Passes a fixed 6 to change_Crt for tMan.
 */
using UnityEngine;

public class Skill_BaoJiTiSheng_Action
{
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_Crt(tMan, 6);
    }
}
