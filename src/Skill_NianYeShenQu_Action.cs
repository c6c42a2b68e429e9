/*
 * On a 35-in-100 roll, calls change_AttCD_InTime on the attacker Damer with Lv×0.001 for 3
 * seconds, so level 2 passes 0.002.
 */
using UnityEngine;
public class Skill_NianYeShenQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 35)
        {
            double value = tSkill.Lv * 0.001;
            tFight.change_AttCD_InTime(Damer, value, 3);
        }
    }


}
