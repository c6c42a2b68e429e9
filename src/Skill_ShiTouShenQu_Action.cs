/*
 * Returns Lv as the damage change on a 40% roll, and 0 otherwise.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ShiTouShenQu_Action
{
    
    #region 石头身躯 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>石头身躯 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Random.Range(0, 100) yields 0–99, so values 0–39 succeed, and Lv 3 then returns 3.
        // Spell_BeDamChangeDam calls this regardless of tDam.Type.
        if (Random.Range(0, 100) < 40)
        {
            return tSkill.Lv;
        }
        return 0;
    }

    #endregion 石头身躯 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
