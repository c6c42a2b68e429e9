/*
 * Declares a Type 6 skill whose description shows Lv as the flat bonus its action returns, so Lv 3
 * reads +3.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_ZengShang : BaseSkill
{
    #region 构造函数
       
    public Skill_ZengShang()
        : base()
   {
        Name = "增伤";
        Id = 29;
           Type = 6;

           Info = "你造成的所有伤害+1";

   }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "你造成的所有伤害+" + Lv;
    }

}
