/*
 * After each kill, always passes Lv * 15 to tFight.change_HPMax for tMan, with no random roll. Lv
 * 3 gives 45.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_ShengMingChengZhang_Action
{
    
    #region 生命成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    ///<summary>生命成长 Action</summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tHp = tSkill.Lv * 15;
        tFight.change_HPMax(tMan, tHp);
    }
    #endregion 生命成长 Action（void Action（C_Fight tFight, BaseSkill tSkill, BaseMan tMan））
    
}
