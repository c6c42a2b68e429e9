/*
 * Dispatches one skill's reaction after its holder is hit, for Type 0 damage only. The method
 * compares tSkill.Name with each case label, builds a new action object for the match and passes
 * all five arguments through unchanged. Names with no case, and any other tDam.Type, fall through
 * with no effect. Nothing is returned, so any effect must come from the action itself.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    public class Spell_AfterBeDam
    {

        /// <summary>
        /// 被打之后发动技能
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="Damer"></param>
        /// <param name="BeDamer"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
        {

            #region 普通攻击被打的技能
            //普通攻击
            if (tDam.Type == 0)
            {

                // Matching is exact string equality, so a skill's Name must equal its label
                // character for character. Changing either side alone stops that skill from
                // reacting, with no error.
                switch (tSkill.Name)
                {
                    // Each case creates a fresh action instance, so an action cannot carry state
                    // between hits in its instance fields.
                    case "受伤回血":
                        Skill_ShouShangHuiXue_Action ShouShangHuiXue_Action = new Skill_ShouShangHuiXue_Action();
                        ShouShangHuiXue_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "反伤":
                        Skill_FanShang_Action FanShang_Action = new Skill_FanShang_Action();
                        FanShang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "黏液身躯":
                        Skill_NianYeShenQu_Action NianYeShenQu_Action = new Skill_NianYeShenQu_Action();
                        NianYeShenQu_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "针刺":
                        Skill_ZhenCi_Action ZhenCi_Action = new Skill_ZhenCi_Action();
                        ZhenCi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "毒点心":
                        Skill_DuDianXin_Action DuDianXin_Action = new Skill_DuDianXin_Action();
                        DuDianXin_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "淤泥身躯":
                        Skill_YuNiShenQu_Action YuNiShenQu_Action = new Skill_YuNiShenQu_Action();
                        YuNiShenQu_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "吵醒":
                        Skill_ChaoXing_Action ChaoXing_Action = new Skill_ChaoXing_Action();
                        ChaoXing_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "反击":
                        Skill_FanJi_Action FanJi_Action = new Skill_FanJi_Action();
                        FanJi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "激怒":
                        Skill_JiNu_Action JiNu_Action = new Skill_JiNu_Action();
                        JiNu_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "警觉":
                        Skill_JingJue_Action JingJue_Action = new Skill_JingJue_Action();
                        JingJue_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                 
                }
                
                
                    

            #endregion 普通攻击被打的技能



            }//end if

        }//end Action




    }//end CLASS
