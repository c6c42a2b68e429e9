/*
 * Either returns a flat damage bonus or, on a failed roll, sends a separate hit through
 * tFight.CostHP and returns 0.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_LuMangGongJi_Action
{
    
    #region 鲁莽攻击 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>鲁莽攻击 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {


        //效果实施
        if (Random.Range(0, 100) < 70)
        {
            // Values 0–69 of 0–99 reach this line, giving 70% odds. Lv 2 returns 14.
            return tSkill.Lv * 7;
        }
        else
        {
            // A new BaseDam with Type 2 carries Lv * 5, so Lv 2 sends 10. The incoming tDam is
            // left unchanged.
            BaseDam hurt = new BaseDam();
            hurt.HowDam = tSkill.Lv * 5;
            hurt.Type = 2;
            tFight.CostHP(Damer, BeDamer, hurt);

        }
        return 0;
    }

    #endregion 鲁莽攻击 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
