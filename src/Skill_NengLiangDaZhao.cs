/*
 * Declares a Type 9 skill capped at MaxLv 2 that Spell_AfterSpellBig matches by Name. setInfo
 * shows Lv * 120, so Lv 2 reads 240, the amount its action passes on.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_NengLiangDaZhao : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_NengLiangDaZhao()
            : base()
       {
            Name = "能量大招";
            Id = 1;
               Type = 9;
               MaxLv = 2;
               Info = "施放大招时回复120点能量";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "施放大招时回复" + Lv * 120 + "点能量";
    }

    }
