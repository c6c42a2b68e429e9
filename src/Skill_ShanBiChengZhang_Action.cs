/*
 * After a kill, on a 50% roll, calls tFight.change_Evd for tMan with the amount Lv.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ShanBiChengZhang_Action
{
    
    #region 闪避成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    ///<summary>闪避成长 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Values 0–49 of the 100 possible pass; a failed roll changes nothing. Lv 4 adds 4 on
        // success.
        if (Random.Range(0, 100) < 50)
        {
            int tAdd = tSkill.Lv;
            tFight.change_Evd(tMan, tAdd);
        }

    }
    #endregion 闪避成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    
}
