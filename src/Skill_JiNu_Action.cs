/*
 * On a 10-in-100 roll, raises the defender BeDamer's power by Lv through change_Power_InTime for 2
 * seconds.
 */
using UnityEngine;
public class Skill_JiNu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 10)
        {
            int value = tSkill.Lv;
            tFight.change_Power_InTime(BeDamer, value, 2);
        }
    }


}
