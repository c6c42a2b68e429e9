/*
 * Declares a kill-triggered skill capped at MaxLv 3 that Spell_AfterKill matches by Name. setInfo
 * shows Lv for the gain and Lv * 14 for the loss, so Lv 3 reads 3 and 42.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_KuangBaoChengZhang : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_KuangBaoChengZhang()
            : base()
       {
            Name = "狂暴成长";
            Id = 1;
               Type = 8;
               MaxLv = 3;
               Info = "每击败一个敌人，提升1点攻击力，但会降低14点最大生命值";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = "每击败一个敌人，提升" + Lv + "点攻击力，但会降低" + Lv * 14 + "点最大生命值";
    }

    }
