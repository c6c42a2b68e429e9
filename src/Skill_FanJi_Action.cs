/*
 * On a 16-in-100 roll, BeDamer runs one OneAttack back on Damer, swapping the argument order the
 * follow-up attack skills use.
 */
using UnityEngine;
public class Skill_FanJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 16)
        { 
            tFight.OneAttack(BeDamer, Damer);

        }
    }


}
