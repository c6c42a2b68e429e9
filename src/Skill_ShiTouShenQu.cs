/*
 * Declares a Type 7 skill whose action Spell_BeDamChangeDam runs for every damage type. setInfo
 * shows Lv as the amount a successful roll removes.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_ShiTouShenQu : BaseSkill
{
    #region 构造函数
       
    public Skill_ShiTouShenQu()
        : base()
   {
        Name = "石头身躯";
        Id = 29;
           Type = 7;

           Info = "40%概率减少1点受到的所有伤害";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "40%概率减少" + Lv + "点受到的所有伤害";
    }

}
