/*
 * Declares a Type 8 kill-triggered skill capped at MaxLv 6, which Spell_AfterKill matches by Name.
 * setInfo shows Lv as the gain per kill.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_ShanBiChengZhang : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_ShanBiChengZhang()
            : base()
       {
            Name = "闪避成长";
            Id = 1;
               Type = 8;
               MaxLv = 6;
               Info = "每击败一个敌人，50%概率提升1点闪避";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "每击败一个敌人，50%概率提升" + Lv + "点闪避";
    }

    }
