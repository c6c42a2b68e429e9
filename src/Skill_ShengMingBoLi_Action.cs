/*
 * Builds Type 2 damage of a quarter of GetThe_DuiShou(tMan).HpMax, truncated (900 gives 225), and
 * passes it to CostHP.
 */
using UnityEngine;

public class Skill_ShengMingBoLi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.25);

        BaseDam dam = new BaseDam();
        dam.HowDam = numNeedChange;
        dam.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan),tMan ,dam);
    }
}
