/*
 * Declares a skill with MaxLv 1 and a fixed description, because its 18% roll and the reflected
 * amount ignore Lv. Spell_BeDamChangeDam matches it by Name for Type 0 damage.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_WanMeiFanShe : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_WanMeiFanShe()
            : base()
       {
            Name = "完美反射";
            Id = 29;
            MaxLv = 1;
               Type = 7;
    
               Info = "18%概率将受到的攻击伤害降为1，并将原本的伤害反弹回去";
    
       }
        #endregion 构造函数
        
        public override void setInfo()
    {
          Info = "18%概率将受到的攻击伤害降为1，并将原本的伤害反弹回去";
    }

    }
