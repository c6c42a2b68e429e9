/*
 * On a 15-in-100 roll, runs one more OneAttack from Damer on BeDamer; Lv plays no part.
 */
using UnityEngine;
public class Skill_LianJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 15)
        { 
            tFight.OneAttack(Damer, BeDamer);

        }
    }


}
