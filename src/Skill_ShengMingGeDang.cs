/*
 * Declares a Type 7 skill that Spell_BeDamChangeDam matches by Name for Type 0 damage. setInfo
 * shows Lv as the reduction per 280 Hp.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_ShengMingGeDang : BaseSkill
{
    #region 构造函数
       
    public Skill_ShengMingGeDang()
        : base()
   {
        Name = "生命格挡";
        Id = 29;
           Type = 7;

           Info = "受到普通攻击时，你每有280点生命值，就减少1点伤害";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "受到普通攻击时，你每有280点生命值，就减少" + Lv + "点伤害";
    }

}
