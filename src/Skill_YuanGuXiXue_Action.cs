/*
 * Heals Damer by 30% of tDam.HowDam, truncated, with no roll: 25 damage heals 7, and damage under
 * 4 heals 0.
 */
using UnityEngine;
public class Skill_YuanGuXiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int value=(int)(tDam.HowDam*0.3);
        tFight.HealHP(Damer, value);
    }


}
