/*
 * On a 7-in-100 roll, passes -Lv to change_Power_InTime for BeDamer over 2 seconds, the same call
 * the power-raising skills make with a positive value.
 */
using UnityEngine;
public class Skill_RuoHuaGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 7)
        {
            int value = tSkill.Lv * -1;
            tFight.change_Power_InTime(BeDamer, value, 2);
        }

    }


}
