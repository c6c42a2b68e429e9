/*
 * Passes a fixed 6 to change_Evd for tMan.
 */
using UnityEngine;

public class Skill_ShanBiTiSheng_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Evd(tMan, 6);
    }
}
