/*
 * Declares a kill-triggered skill, capped at MaxLv 6, and rebuilds its description from Lv.
 * Spell_AfterKill finds its action by exact Name match, so the Name string must stay in sync with
 * that case label.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_BaoJiChengZhang : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_BaoJiChengZhang()
            : base()
       {
            Name = "暴击成长";
            Id = 1;
               Type = 8;
               MaxLv = 6;
               Info = "每击败一个敌人，60%概率提升1点暴击";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "每击败一个敌人，60%概率提升" + Lv + "点暴击";
    }

    }
