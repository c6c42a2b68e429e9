/*
 * On a 30-in-100 roll, gives the attacker Damer Lv×10 energy through ChangeEnergy, so level 3 adds
 * 30.
 */
using UnityEngine;
public class Skill_EWaiNengLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            int value = tSkill.Lv * 10;
            tFight.ChangeEnergy(Damer, value);
        }

    }


}
