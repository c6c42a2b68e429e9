/*
 * Declares a Type 7 skill that Spell_BeDamChangeDam matches by Name for Type 0 damage. setInfo
 * shows Lv as the amount a successful 20% roll returns.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_ZuiDun : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_ZuiDun()
            : base()
       {
            Name = "嘴盾";
            Id = 29;
               Type = 7;
    
               Info = "被攻击时20%概率减少1点伤害";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "被攻击时20%概率减少" + Lv + "点伤害";
    }

    }
