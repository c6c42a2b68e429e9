/*
 * Spell_AfterSpellBig runs this, and it repeats tFight.OneAttack from Damer against BeDamer Lv * 7
 * times.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_JinGongDaZhao_Action
{
    
    #region 进攻大招 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>进攻大招 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv 2 gives 14 calls. Lv 0 or below gives no calls, because the loop needs i < count
        // starting from 0.
        int count = tSkill.Lv * 7;
        for (int i = 0; i < count; i++)
        {
            tFight.OneAttack(Damer, BeDamer);
        }
    }
    #endregion 进攻大招 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
