/*
 * On a 28-in-100 roll, runs one more OneAttack from Damer on BeDamer; Lv plays no part.
 */
using UnityEngine;
public class Skill_ChuanShuoLianJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 28)
        { 
            tFight.OneAttack(Damer, BeDamer);

        }
    }


}
