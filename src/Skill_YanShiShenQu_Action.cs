/*
 * Returns Lv as a flat damage change on every call, with no roll and no dependence on the fighters
 * or tDam. Lv 2 always yields 2.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_YanShiShenQu_Action
{
    
    #region 岩石身躯 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>岩石身躯 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        return tSkill.Lv;
    }

    #endregion 岩石身躯 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
