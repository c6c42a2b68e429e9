/*
 * Declares a Type 6 skill. setInfo shows Lv * 20 percent, so Lv 2 reads 40, the same rate as the
 * Lv * 0.2 its action applies.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

public class Skill_LieShiFanKang : BaseSkill
{
    #region 构造函数
    public Skill_LieShiFanKang()
        : base()
    {
        Name = "劣势反抗";
        Id = 29;
        Type = 6;

           Info = "你的生命值低于40%时，造成的伤害增加20%";

    }
    #endregion 构造函数

    public override void setInfo()
    {
          Info = "你的生命值低于40%时，造成的伤害增加" + Lv * 20 + "%";
    }
}
