/*
 * On every call, with no roll, passes Lv×5 to change_Hurt for BeDamer, so level 2 passes 10.
 */
using UnityEngine;
public class Skill_ZhiShangGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
            int value = tSkill.Lv * 5;
            tFight.change_Hurt(BeDamer, value);

    }


}
