/*
 * Declares a Type 7 skill that Spell_BeDamChangeDam matches by Name for Type 0 damage. setInfo
 * shows Lv * 3, so Lv 2 reads 6, the amount its action returns.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_GeDang : BaseSkill
{
    #region 构造函数
       
    public Skill_GeDang()
        : base()
   {
        Name = "格挡";
        Id = 29;
           Type = 7;

           Info = "受到普通攻击时70%概率减少3点伤害";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "受到普通攻击时70%概率减少" + Lv * 3 + "点伤害";
    }

}
