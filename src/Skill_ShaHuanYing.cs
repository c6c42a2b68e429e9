/*
 * Declares a Type 7 skill capped at MaxLv 10. setInfo shows 3 + Lv * 2 percent, the same odds its
 * action rolls, so Lv 1 reads 5 and Lv 10 reads 23.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    
    public class Skill_ShaHuanYing : BaseSkill
    {
        
    #region 构造函数
       
        public Skill_ShaHuanYing()
            : base()
       {
            Name = "沙幻影";
            Id = 29;
            MaxLv = 10;
               Type = 7;
    
               Info = "5%概率使受到的所有伤害降为1";
    
       }
        #endregion 构造函数

        public override void setInfo()
    {
          Info = (3 + Lv * 2).ToString() + "%概率使受到的所有伤害降为1";
    }

    }
