/*
 * On every call, with no roll, raises BeDamer's evasion by Lv for 1.5 seconds through
 * change_Evd_InTime.
 */
using UnityEngine;
public class Skill_JingJue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
            int value = tSkill.Lv;
            tFight.change_Evd_InTime(BeDamer, value, 1.5f);

    }


}
