/*
 * Passes Lv*6 to change_Power_InTime with a duration argument of 2.
 */
using UnityEngine;

public class Skill_DuanZanLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int NeedChange = tSkill.Lv * 6;
        tFight.change_Power_InTime(tMan, NeedChange,2);
    }
}
