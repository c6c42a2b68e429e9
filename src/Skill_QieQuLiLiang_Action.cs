/*
 * Passes +Lv to change_Power for tMan and -Lv for GetThe_DuiShou(tMan), so the two amounts cancel
 * out.
 */
using UnityEngine;

public class Skill_QieQuLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = tSkill.Lv;

        tFight.change_Power(tMan, numNeedChange);
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), -numNeedChange);
    }
}
