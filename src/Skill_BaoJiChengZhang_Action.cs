/*
 * Spell_AfterKill runs this after a kill: on a 60% roll it calls tFight.change_Crt for tMan with
 * the amount Lv.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_BaoJiChengZhang_Action
{
    
    #region 暴击成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    ///<summary>暴击成长 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Random.Range with ints excludes 100, so values 0–59 pass, which is 60 of 100. At Lv 3 a
        // success adds 3.
        if (Random.Range(0, 100) < 60)
        {
            int tAdd = tSkill.Lv;
            tFight.change_Crt(tMan, tAdd);
        }
    }
    #endregion 暴击成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    
}
