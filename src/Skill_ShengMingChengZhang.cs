/*
 * Declares a kill-triggered skill that Spell_AfterKill matches by Name. setInfo shows Lv * 15, so
 * Lv 3 reads 45, the HpMax gain its action applies per kill.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_ShengMingChengZhang : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_ShengMingChengZhang()
            : base()
       {
            Name = "生命成长";
            Id = 1;
               Type = 8;
               Info = "每击败一个敌人，提升15点最大生命值";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "每击败一个敌人，提升" + Lv * 15 + "点最大生命值";
    }

    }
