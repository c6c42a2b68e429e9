/*
 * Returns Lv for each whole 280 of BeDamer's Hp as its damage change.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ShengMingGeDang_Action
{
    
    #region 生命格挡 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>生命格挡 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (BeDamer.Hp >= 280)
        {
           // Integer division floors the result: Hp 900 at Lv 2 gives 3 * 2 = 6. Below 280 the
           // guard returns 0 instead.
           return (BeDamer.Hp / 280) * tSkill.Lv;

        }
        return 0;
    }

    #endregion 生命格挡 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
