/*
 * Spell_AfterSpellBig runs this, and it passes Lv * 120 to tFight.ChangeEnergy for Damer.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_NengLiangDaZhao_Action
{
    
    #region 能量大招 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>能量大招 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv 1 gives 120 and Lv 2 gives 240. BeDamer and tDam do not affect the amount.
        int tNeng = tSkill.Lv * 120;
        tFight.ChangeEnergy(Damer, tNeng);
    }
    #endregion 能量大招 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
