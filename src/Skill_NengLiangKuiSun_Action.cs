/*
 * On a 40-in-100 roll, passes the negative amount Lv×-7 to ChangeEnergy for BeDamer, so level 2
 * passes -14.
 */
using UnityEngine;
public class Skill_NengLiangKuiSun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 40)
        {
            int value = tSkill.Lv * -7;
            tFight.ChangeEnergy(BeDamer, value);
        }

    }


}
