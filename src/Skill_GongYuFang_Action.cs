/*
 * Both methods roll 30-in-100 on their own and return Lv×3 on success or 0 otherwise, so level 2
 * gives 6 or 0; they share no state, and each call rolls again.
 */
using System;

public class Skill_GongYuFang_Action
{
    public int Action_ToDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0, 100) < 30)
        {
            return tSkill.Lv * 3;
        }
        return 0;
    }
    public int Action_BeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0, 100) < 30)
        {
            return tSkill.Lv * 3;
        }
        return 0;
    }
}
