/*
 * Returns Lv×2 on a 35-in-100 roll and 0 otherwise, so level 3 returns 6 or 0.
 */
using System;

public class Skill_KenYao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0, 100)<35)
        {
            return tSkill.Lv * 2;
        }
        return 0;
    }
}
