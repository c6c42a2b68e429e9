/*
 * Computes one skill's change to incoming damage and returns it as an int, 0 when the skill does
 * not apply. A first switch covers skills that apply to every damage type; a second, entered only
 * for Type 0, covers the rest. The matching action's result is stored in howChange and returned,
 * and this method never writes tDam.HowDam. Several actions roll Random.Range, so repeated calls
 * for the same hit can return different values.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;
    
    public class Spell_BeDamChangeDam
    {


        #region 普通攻击被打的技能
        /// <summary>
        /// 普通攻击被打的技能
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="Damer"></param>
        /// <param name="BeDamer"></param>
        /// <param name="tDam"></param>
        /// <returns></returns>
        public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
        {
            // Starting at 0 means unmatched names, and Type-0-only skills on other damage types,
            // report no change.
            int howChange = 0;

            //->普通技
            switch (tSkill.Name)
            {
                // This first switch applies to every damage type. These names do not appear in the
                // second switch, so howChange is never overwritten.
                case "岩石身躯":
                    Skill_YanShiShenQu_Action YanShiShenQu_Action = new Skill_YanShiShenQu_Action();
                    howChange = YanShiShenQu_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "沙幻影":
                    Skill_ShaHuanYing_Action ShaHuanYing_Action = new Skill_ShaHuanYing_Action();
                    howChange = ShaHuanYing_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "石头身躯":
                    Skill_ShiTouShenQu_Action ShiTouShenQu_Action = new Skill_ShiTouShenQu_Action();
                    howChange = ShiTouShenQu_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
               

            }


            //->普通攻击
            if (tDam.Type == 0)
            {

                // The 格挡, 嘴盾 and 完美反射 actions roll their own odds, so each call may give a
                // different value for the same hit.
                switch (tSkill.Name)
                {
                    case "格挡":
                        Skill_GeDang_Action GeDang_Action = new Skill_GeDang_Action();
                        howChange = GeDang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "强力格挡":
                        Skill_QiangLiGeDang_Action QiangLiGeDang_Action = new Skill_QiangLiGeDang_Action();
                        howChange = QiangLiGeDang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "生命格挡":
                        Skill_ShengMingGeDang_Action ShengMingGeDang_Action = new Skill_ShengMingGeDang_Action();
                        howChange = ShengMingGeDang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    // Besides its return value, this action, like 痛苦感受, pushes a separate Type 2
                    // hit through tFight.CostHP, so calling this method twice for one hit repeats
                    // that side effect.
                    case "完美反射":
                        Skill_WanMeiFanShe_Action WanMeiFanShe_Action = new Skill_WanMeiFanShe_Action();
                        howChange = WanMeiFanShe_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "痛苦感受":
                        Skill_TongKuGanShou_Action TongKuGanShou_Action = new Skill_TongKuGanShou_Action();
                        howChange = TongKuGanShou_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "嘴盾":
                        Skill_ZuiDun_Action ZuiDun_Action = new Skill_ZuiDun_Action();
                        howChange = ZuiDun_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    // Unlike every other case, this one calls Action_BeDam rather than Action on
                    // its action object.
                    case "攻与防":
                        Skill_GongYuFang_Action GongYuFang_Action = new Skill_GongYuFang_Action();
                        howChange = GongYuFang_Action.Action_BeDam(tFight, tSkill, Damer, BeDamer, tDam);
                        break;

                }



            }//end if
            // Callers get a raw amount, such as a flat Lv, a percentage of HowDam or 99999, and
            // apply it to the damage themselves.
            return howChange;

        }//end Action
        #endregion 普通攻击被打的技能



    }//end CLASS
