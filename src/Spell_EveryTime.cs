/*
 * Runs the one action class whose case matches the skill's Name, handing it the fight, the skill
 * and the man; a name matching no case does nothing and raises no error. The class has no fields,
 * and each call builds a fresh action object, so anything that must last between calls has to live
 * in the fight, the skill or the man. The cases only route: every effect sits in the
 * Skill_*_Action classes.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    /// <summary>
    /// Starts the type 3 skills once as a fight starts; each Action re-arms its own timer.
    /// </summary>
    public class Spell_EveryTime
    {

        #region 战斗中持续执行
        /// <summary>
        /// 战斗中持续执行
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="tMan"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
        {
            // Names are compared as exact strings, so a skill whose Name differs from these labels
            // in any character silently gets no effect. To add a skill, add a case that builds its
            // action class and calls Action with the same three arguments.
            switch (tSkill.Name)
            {
                case "白刃战":
                    // A new instance per call; no action object is reused across men or fights
                    // through this dispatcher.
                    Skill_BaiRenZhan_Action BaiRenZhan_Action = new Skill_BaiRenZhan_Action();
                    BaiRenZhan_Action.Action(tFight, tSkill, tMan);
                    break;
                case "持续致伤":
                    Skill_ChiXuZhiShang_Action ChiXuZhiShang_Action = new Skill_ChiXuZhiShang_Action();
                    ChiXuZhiShang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "多头攻击":
                    Skill_DuoTouGongJi_Action DuoTouGongJi_Action = new Skill_DuoTouGongJi_Action();
                    DuoTouGongJi_Action.Action(tFight, tSkill, tMan);
                    break;
                case "回血":
                    Skill_HuiXue_Action HuiXue_Action = new Skill_HuiXue_Action();
                    HuiXue_Action.Action(tFight, tSkill, tMan);
                    break;
                case "灵动":
                    Skill_LingDong_Action LingDong_Action = new Skill_LingDong_Action();
                    LingDong_Action.Action(tFight, tSkill, tMan);
                    break;
                case "慢热":
                    Skill_ManRe_Action ManRe_Action = new Skill_ManRe_Action();
                    ManRe_Action.Action(tFight, tSkill, tMan);
                    break;
                case "气息感受":
                    Skill_QiXiGanShou_Action QiXiGanShou_Action = new Skill_QiXiGanShou_Action();
                    QiXiGanShou_Action.Action(tFight, tSkill, tMan);
                    break;
                case "热手":
                    Skill_ReShou_Action ReShou_Action = new Skill_ReShou_Action();
                    ReShou_Action.Action(tFight, tSkill, tMan);
                    break;
                case "生命充沛":
                    Skill_ShengMingChongPei_Action ShengMingChongPei_Action = new Skill_ShengMingChongPei_Action();
                    ShengMingChongPei_Action.Action(tFight, tSkill, tMan);
                    break;
                case "生命力量":
                    Skill_ShengMingLiLiang_Action ShengMingLiLiang_Action = new Skill_ShengMingLiLiang_Action();
                    ShengMingLiLiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "生命顽强":
                    Skill_ShengMingWanQiang_Action ShengMingWanQiang_Action = new Skill_ShengMingWanQiang_Action();
                    ShengMingWanQiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "生命吸取":
                    Skill_ShengMingXiQu_Action ShengMingXiQu_Action = new Skill_ShengMingXiQu_Action();
                    ShengMingXiQu_Action.Action(tFight, tSkill, tMan);
                    break;
                case "收集能量":
                    Skill_ShouJiNengLiang_Action ShouJiNengLiang_Action = new Skill_ShouJiNengLiang_Action();
                    ShouJiNengLiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "自动攻击":
                    Skill_ZiDongGongJi_Action ZiDongGongJi_Action = new Skill_ZiDongGongJi_Action();
                    ZiDongGongJi_Action.Action(tFight, tSkill, tMan);
                    break;
                case "自动激光":
                    Skill_ZiDongJiGuang_Action ZiDongJiGuang_Action = new Skill_ZiDongJiGuang_Action();
                    ZiDongJiGuang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "自然回复":
                    Skill_ZiRanHuiFu_Action ZiRanHuiFu_Action = new Skill_ZiRanHuiFu_Action();
                    ZiRanHuiFu_Action.Action(tFight, tSkill, tMan);
                    break;
                case "自然痊愈":
                    Skill_ZiRanQuanYu_Action ZiRanQuanYu_Action = new Skill_ZiRanQuanYu_Action();
                    ZiRanQuanYu_Action.Action(tFight, tSkill, tMan);
                    // The last case. C# rejects duplicate case labels, so each name reaches
                    // exactly one action.
                    break;
            }

        }//end Action
        #endregion 战斗中持续执行



    }//END CLASS
