/*
 * Returns extra damage that grows with the share of HpMax that Damer's Hp makes up.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_YouShiNianYa_Action
{
    
    #region 优势碾压 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>优势碾压 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The double cast avoids integer division. Hp 800 of 1000 at Lv 1 gives 0.8 / 10 * 2 =
        // 0.16, so HowDam 50 yields 8.
        double rate = (double)Damer.Hp / Damer.HpMax / 10 * 2 * tSkill.Lv;
        return (int)(tDam.HowDam * rate);
    }

    #endregion 优势碾压 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
