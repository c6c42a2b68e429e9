/*
 * Returns a flat Lv×300 with no roll and ignores tDam, so level 2 returns 600.
 */
using UnityEngine;
public class Skill_ChiLieDaZhao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
         return tSkill.Lv*300;
    }
}
