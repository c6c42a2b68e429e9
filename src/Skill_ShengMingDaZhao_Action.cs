/*
 * Spell_AfterSpellBig runs this, and it heals Damer through tFight.HealHP by Lv * 200.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ShengMingDaZhao_Action
{
    
    #region 生命大招 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>生命大招 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv 1 gives 200 and Lv 3 gives 600. BeDamer and tDam play no part.
        int tHp = tSkill.Lv * 200;
        tFight.HealHP(Damer, tHp);
    }
    #endregion 生命大招 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
