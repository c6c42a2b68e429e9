/*
 * Declares a Type 9 skill, like the others that Spell_AfterSpellBig dispatches by Name. setInfo
 * shows Lv * 7, which is the count of extra attacks.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_JinGongDaZhao : BaseSkill
{
    #region 构造函数
       
    public Skill_JinGongDaZhao()
        : base()
   {
        Name = "进攻大招";
        Id = 1;
           Type = 9;
           Info = "施放大招时额外发动7次普通攻击";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "施放大招时额外发动" + Lv * 7 + "次普通攻击";
    }

}
