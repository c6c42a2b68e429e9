/*
 * Computes this skill's part of the damage change that Spell_BeDamChangeDam collects for Type 0
 * hits.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_GeDang_Action
    {
        
        #region 格挡 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
        ///<summary>格挡 Action</summary>
        public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
        {
            // 70 of the values 0–99 pass. On success Lv 2 returns 6; on failure the method returns
            // 0.
            if(Random.Range(0,100)<70)
            {

                return tSkill.Lv * 3;
            }
            return 0;
        }

        #endregion 格挡 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
        
    }
