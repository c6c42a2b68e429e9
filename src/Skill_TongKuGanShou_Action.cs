/*
 * Sends 30% of tDam.HowDam as a new Type 2 BaseDam through tFight.CostHP, then returns 0 as its
 * damage change.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_TongKuGanShou_Action
{
    
    #region 痛苦感受 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>痛苦感受 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        BaseDam hurt = new BaseDam();
        // Truncated: HowDam 17 gives 5.1, which is sent as 5.
        hurt.HowDam = (int)(tDam.HowDam * 0.3);
        hurt.Type = 2;
        tFight.CostHP(Damer, BeDamer, hurt);
        return 0;
    }
    #endregion 痛苦感受 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
