/*
 * On an 18% roll, sends the full tDam.HowDam through tFight.CostHP as a Type 2 hit and returns
 * 99999. Otherwise it returns 0.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_WanMeiFanShe_Action
{
    
    #region 完美反射 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>完美反射 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {


        // Only values 0–17 of 0–99 pass. The new BaseDam copies HowDam unchanged, so HowDam 40
        // sends 40.
        if (Random.Range(0, 100) < 18)
        {

            //向攻击者施加反伤
            BaseDam hurt = new BaseDam();
            hurt.HowDam = tDam.HowDam;
            hurt.Type = 2;
            tFight.CostHP(Damer, BeDamer, hurt);
            
            return 99999;

        }
        return 0;
    }
    #endregion 完美反射 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
