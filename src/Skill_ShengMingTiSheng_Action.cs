/*
 * Passes a fixed 150 to change_HPMax for tMan.
 */
using UnityEngine;

public class Skill_ShengMingTiSheng_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, 150);
    }
}
