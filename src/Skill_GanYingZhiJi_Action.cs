/*
 * Builds fresh Type 2 damage of Lv*2 and calls CostHP(BeSpeller, Speller, dam); Lv 3 gives 6.
 */
using UnityEngine;

public class Skill_GanYingZhiJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        BaseDam dam = new BaseDam();
        dam.HowDam = tSkill.Lv * 2;
        dam.Type = 2;
        tFight.CostHP(BeSpeller,Speller, dam);
    }
}
