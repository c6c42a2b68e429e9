/*
 * Passes Lv*230 to change_Hurt for GetThe_DuiShou(tMan) once; Lv 2 gives 460.
 */
using UnityEngine;

public class Skill_QiangXianZhiShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = tSkill.Lv * 230;

        tFight.change_Hurt(tFight.GetThe_DuiShou(tMan), numNeedChange);
    }
}
