/*
 * Returns HowDam×Lv×0.2 truncated to int, so 100 damage at level 1 gives 20.
 */
using UnityEngine;
public class Skill_DaXingShangHai_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
         return (int)(tDam.HowDam*tSkill.Lv*0.2);
    }
}
