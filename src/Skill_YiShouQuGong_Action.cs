/*
 * Integer division runs first: HpMax 900/400 is 2, and times Lv 1 that passes 2 to change_Power.
 */
using UnityEngine;

public class Skill_YiShouQuGong_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = tMan.HpMax / 400 * tSkill.Lv;

        tFight.change_Power(tMan, numNeedChange);
    }
}
