/*
 * Rolls level-scaled odds and returns 99999 as the damage change on success, or 0 otherwise.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ShaHuanYing_Action
{
    
    #region 沙幻影 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>沙幻影 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {

        // Lv 1 gives 5, so Random.Range values 0–4 succeed. Lv 10 gives 23.
        int pro = 3 + tSkill.Lv * 2;
        if (Random.Range(0, 100) < pro)
        {
            // Uses the same value that Skill_WanMeiFanShe_Action returns when its roll succeeds.
            return 99999;
        }

        return 0;
    }

    #endregion 沙幻影 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
