/*
 * Returns 35% of tDam.HowDam to Spell_BeDamChangeDam, independent of Lv and of either fighter.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_QiangLiGeDang_Action
{
    
    #region 强力格挡 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>强力格挡 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The cast truncates: HowDam 50 gives 17.5, returned as 17, and HowDam 2 gives 0.
        return (int)(tDam.HowDam * 0.35);
    }

    #endregion 强力格挡 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
