/*
 * After a kill, raises tMan's power by Lv and changes HpMax by -14 per Lv through tFight, in that
 * order.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_KuangBaoChengZhang_Action
{
    
    #region 狂暴成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    ///<summary>狂暴成长 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tAdd = tSkill.Lv;
        // Passed as a negative amount: Lv 3 gives -42, alongside a power change of +3.
        int tHp = tSkill.Lv * -14;
        tFight.change_Power(tMan, tAdd);
        tFight.change_HPMax(tMan, tHp);
    }
    #endregion 狂暴成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    
}
