/*
 * Declares a Type 6 skill. setInfo shows Lv * 7 for the bonus and Lv * 5 for the backlash, the
 * same amounts its action uses.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_LuMangGongJi : BaseSkill
{
    #region 构造函数
       
    public Skill_LuMangGongJi()
        : base()
   {
        Name = "鲁莽攻击";
        Id = 29;
           Type = 6;

           Info = "攻击时70%概率提升7点伤害，否则对方对自己造成5点伤害";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "攻击时70%概率提升" + Lv * 7 + "点伤害，否则对方对自己造成" + Lv * 5 + "点伤害";
    }

}
