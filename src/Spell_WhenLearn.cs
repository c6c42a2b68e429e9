/*
 * Routes a learned skill to its action class by exact Name and runs it on the man; names that are
 * not listed do nothing. A fresh action object is built for each call and this class holds no
 * state, so calling it again for the same skill runs the action again. Whether its effect stacks
 * is decided by the action class, not here.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    /// <summary>
    /// Runs the stat changes of type 1 skills each time one is learned or levelled up.
    /// </summary>
    public class Spell_WhenLearn
    {

        #region 学习技能时执行
        /// <summary>
        /// 学习技能时执行
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="tMan"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
        {
            // Exact string match on Name. Duplicate labels would not compile, so each name maps to
            // one action.
            switch (tSkill.Name)
            {
                case "生命提升":
                    Skill_ShengMingTiSheng_Action ShengMingTiSheng_Action = new Skill_ShengMingTiSheng_Action();
                    ShengMingTiSheng_Action.Action(tFight, tSkill, tMan);
                    break;
                case "攻击提升":
                    Skill_GongJiTiSheng_Action GongJiTiSheng_Action = new Skill_GongJiTiSheng_Action();
                    GongJiTiSheng_Action.Action(tFight, tSkill, tMan);
                    break;
                case "攻速提升":
                    Skill_GongSuTiSheng_Action GongSuTiSheng_Action = new Skill_GongSuTiSheng_Action();
                    GongSuTiSheng_Action.Action(tFight, tSkill, tMan);
                    break;
                case "暴击提升":
                    Skill_BaoJiTiSheng_Action BaoJiTiSheng_Action = new Skill_BaoJiTiSheng_Action();
                    BaoJiTiSheng_Action.Action(tFight, tSkill, tMan);
                    break;
                case "闪避提升":
                    Skill_ShanBiTiSheng_Action ShanBiTiSheng_Action = new Skill_ShanBiTiSheng_Action();
                    ShanBiTiSheng_Action.Action(tFight, tSkill, tMan);
                    break;
                case "战斗技巧":
                    Skill_ZhanDouJiQiao_Action ZhanDouJiQiao_Action = new Skill_ZhanDouJiQiao_Action();
                    ZhanDouJiQiao_Action.Action(tFight, tSkill, tMan);
                    break;
                case "狂热":
                    Skill_KuangRe_Action KuangRe_Action = new Skill_KuangRe_Action();
                    KuangRe_Action.Action(tFight, tSkill, tMan);
                    break;
                case "大幅增强":
                    Skill_DaFuZengQiang_Action DaFuZengQiang_Action = new Skill_DaFuZengQiang_Action();
                    DaFuZengQiang_Action.Action(tFight, tSkill, tMan);
                    break;
            }

        }//end Action
        #endregion 学习技能时执行



    }//END CLASS
