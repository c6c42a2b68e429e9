/*
 * Declares a skill with MaxLv 1 whose description never depends on Lv, because its action uses a
 * fixed 35% of incoming damage. Spell_BeDamChangeDam matches it by Name for Type 0 hits.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_QiangLiGeDang : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_QiangLiGeDang()
            : base()
       {
            Name = "强力格挡";
            Id = 29;
            MaxLv = 1;
               Type = 7;
    
               Info = "减少35%受到的攻击伤害";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "减少35%受到的攻击伤害";
    }

    }
