/*
 * Returns extra damage while Damer's Hp is below 40% of HpMax, and 0 otherwise.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


public class Skill_LieShiFanKang_Action
{
    
    #region 劣势反抗 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    ///<summary>劣势反抗 Action</summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        //效果实施
        if (Damer.Hp < Damer.HpMax * 0.4)
        {
            // Lv 2 gives 0.4. With HpMax 1000, Hp 399 qualifies but 400 does not, and HowDam 50
            // then yields 20 after truncation.
            double rate = tSkill.Lv * 0.2;
            return (int)(tDam.HowDam * rate);
        }
        return 0;
    }

    #endregion 劣势反抗 Action（int Action（C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam））
    
}
