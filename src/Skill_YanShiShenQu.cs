/*
 * Declares a Type 7 skill that Spell_BeDamChangeDam applies for every damage type. setInfo shows
 * Lv, the flat amount its action returns on each hit.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_YanShiShenQu : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_YanShiShenQu()
            : base()
       {
            Name = "岩石身躯";
            Id = 29;
               Type = 7;
    
               Info = "减少1点受到的所有伤害";
    
       }
        #endregion 构造函数
        
        public override void setInfo()
    {
          Info = "减少" + Lv + "点受到的所有伤害";
    }

    }
