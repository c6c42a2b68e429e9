/*
 * Computes both halved Power changes before applying either, and the casts truncate toward zero:
 * Power 9 times -0.5 is -4.5, which gives -4.
 */
using UnityEngine;

public class Skill_YaZhiLiChang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange1 = (int)(tMan.Power * -0.5);
        int numNeedChange2 = (int)(tFight.GetThe_DuiShou(tMan).Power * -0.5);

        tFight.change_Power(tMan, numNeedChange1);
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), numNeedChange2);
    }
}
