/*
 * Returns Lv as the damage change on a 20% roll, and 0 otherwise.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ZuiDun_Action
{
    
    #region 嘴盾 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>嘴盾 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {

        // Only values 0–19 of Random.Range(0, 100) pass. Lv 2 returns 2 on success.
        if (Random.Range(0, 100) < 20)
        {
            return tSkill.Lv;
        }
        return 0;
    }

    #endregion 嘴盾 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
