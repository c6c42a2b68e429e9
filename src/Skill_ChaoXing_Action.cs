/*
 * On a 12-in-100 roll (Unity's integer Random.Range(0,100) yields 0 to 99), raises the defender
 * BeDamer's power by Lv through change_Power_InTime for 1.5 seconds.
 */
using UnityEngine;
public class Skill_ChaoXing_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 12)
        {
            int value = tSkill.Lv;
            tFight.change_Power_InTime(BeDamer, value, 1.5f);
        }
    }


}
