/*
 * Declares a Type 9 skill that Spell_AfterSpellBig matches by Name. setInfo shows Lv * 200, the
 * amount its action heals, so Lv 2 reads 400.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_ShengMingDaZhao : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_ShengMingDaZhao()
            : base()
       {
            Name = "生命大招";
            Id = 1;
               Type = 9;
               Info = "施放大招时还会回复200点血量";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "施放大招时还会回复" + Lv * 200 + "点血量";
    }

    }
