/*
 * Passes -(Lv*0.015) to change_AttCD_InTime with duration 1.5; Lv 2 gives -0.03.
 */
using UnityEngine;

public class Skill_KangFen_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        double NeedChange = -(tSkill.Lv * 0.015);

        tFight.change_AttCD_InTime(tMan, NeedChange, 1.5);
    }
}
