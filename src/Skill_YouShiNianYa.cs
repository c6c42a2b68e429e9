/*
 * Declares a Type 6 skill. setInfo shows Lv * 2 percent per 10% of Hp, the same scaling its action
 * computes from Damer's Hp ratio.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_YouShiNianYa : BaseSkill
{
    #region 构造函数
       
    public Skill_YouShiNianYa()
        : base()
   {
        Name = "优势碾压";
        Id = 29;
           Type = 6;

           Info = "你每有10%生命值，造成的伤害就增加2%";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "你每有10%生命值，造成的伤害就增加" + Lv * 2 + "%";
    }

}
