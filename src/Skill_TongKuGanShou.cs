/*
 * Declares a skill with MaxLv 1 and a fixed description, because its action takes a flat 30% of
 * the raw damage. Spell_BeDamChangeDam runs it for Type 0 hits.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_TongKuGanShou : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_TongKuGanShou()
            : base()
       {
            Name = "痛苦感受";
            Id = 29;
            MaxLv = 1;
               Type = 7;
    
               Info = "受到攻击伤害时，对方也会受到30%该伤害（原始伤害）";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "受到攻击伤害时，对方也会受到30%该伤害（原始伤害）";
    }

    }
