/*
 * Runs a skill's follow-up after its holder has dealt damage. Two switch statements on tSkill.Name
 * run in order. The first has a single case that applies to any damage type. The second is reached
 * only when tDam.Type is 0 and holds the cases tied to that type. No label appears in both, so a
 * skill triggers at most one action per call. Each match builds a new action object and forwards
 * all arguments unchanged; unmatched names do nothing, and no value is returned.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    public class Spell_AfterDam
    {

        #region 造成伤害后被动执行
        /// <summary>
        /// 造成伤害后被动执行
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="Damer"></param>
        /// <param name="BeDamer"></param>
        /// <param name="tDam"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
        {
            
            // This switch sits outside the Type check, so 刺疗 fires for every tDam.Type; moving it
            // into the block below would limit it to Type 0.
            switch (tSkill.Name)
            {
                case "刺疗":
                    Skill_CiLiao_Action CiLiao_Action = new Skill_CiLiao_Action();
                    CiLiao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;

               


            }

            #region 普通攻击的技能


            //普通攻击
            if (tDam.Type == 0)
            {

                // Each label must equal the Name set in the matching skill's constructor. An
                // unmatched name leaves this switch without any call, and the method simply ends.
                switch (tSkill.Name)
                {
                    case "吸血":
                        Skill_XiXue_Action XiXue_Action = new Skill_XiXue_Action();
                        XiXue_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "额外伤害":
                        Skill_EWaiShangHai_Action EWaiShangHai_Action = new Skill_EWaiShangHai_Action();
                        EWaiShangHai_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "额外能量":
                        Skill_EWaiNengLiang_Action EWaiNengLiang_Action = new Skill_EWaiNengLiang_Action();
                        EWaiNengLiang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "连击":
                        Skill_LianJi_Action LianJi_Action = new Skill_LianJi_Action();
                        LianJi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "能量亏损":
                        Skill_NengLiangKuiSun_Action NengLiangKuiSun_Action = new Skill_NengLiangKuiSun_Action();
                        NengLiangKuiSun_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "弱化攻击":
                        Skill_RuoHuaGongJi_Action RuoHuaGongJi_Action = new Skill_RuoHuaGongJi_Action();
                        RuoHuaGongJi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "传说连击":
                        Skill_ChuanShuoLianJi_Action ChuanShuoLianJi_Action = new Skill_ChuanShuoLianJi_Action();
                        ChuanShuoLianJi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "致伤攻击":
                        Skill_ZhiShangGongJi_Action ZhiShangGongJi_Action = new Skill_ZhiShangGongJi_Action();
                        ZhiShangGongJi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "毒咬":
                        Skill_DuYao_Action DuYao_Action = new Skill_DuYao_Action();
                        DuYao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "剧毒咬":
                        Skill_JvDuYao_Action JvDuYao_Action = new Skill_JvDuYao_Action();
                        JvDuYao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "远古吸血":
                        Skill_YuanGuXiXue_Action YuanGuXiXue_Action = new Skill_YuanGuXiXue_Action();
                        YuanGuXiXue_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "小炸弹":
                        Skill_XiaoZhaDan_Action XiaoZhaDan_Action = new Skill_XiaoZhaDan_Action();
                        XiaoZhaDan_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                }

                #endregion 普通攻击的技能



            }//end if

        }//end Action
        #endregion 造成伤害后被动执行




    }//END CLASS
