/*
 * Passes Lv*-2 to change_Power for GetThe_DuiShou(tMan); Lv 3 gives -6.
 */
using UnityEngine;

public class Skill_LiLiangXueRuo_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = tSkill.Lv * -2;

        tFight.change_Power(tFight.GetThe_DuiShou(tMan), numNeedChange);
    }
}
