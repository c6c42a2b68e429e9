/*
 * Dispatches a kill-triggered skill for the fighter tMan by matching tSkill.Name against four
 * labels. Each label is paired with an action class that takes the fight, the skill and the
 * fighter. A new action instance is made per call, and the four action classes it uses hold no
 * fields. Unmatched names do nothing.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;



    public class Spell_AfterKill
    {


        #region 杀死敌人之后
        /// <summary>
        /// 杀死敌人之后
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="tMan"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
        {
            // The labels equal the Name strings set in those skills' constructors; changing only
            // one side stops the skill from firing.
            switch (tSkill.Name)
            {
                case "生命成长":
                    Skill_ShengMingChengZhang_Action ShengMingChengZhang_Action = new Skill_ShengMingChengZhang_Action();
                    ShengMingChengZhang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "狂暴成长":
                    Skill_KuangBaoChengZhang_Action KuangBaoChengZhang_Action = new Skill_KuangBaoChengZhang_Action();
                    KuangBaoChengZhang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "闪避成长":
                    Skill_ShanBiChengZhang_Action ShanBiChengZhang_Action = new Skill_ShanBiChengZhang_Action();
                    ShanBiChengZhang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "暴击成长":
                    Skill_BaoJiChengZhang_Action BaoJiChengZhang_Action = new Skill_BaoJiChengZhang_Action();
                    BaoJiChengZhang_Action.Action(tFight, tSkill, tMan);
                    break;
               
                    
                    

            }



        }
        #endregion 杀死敌人之后



    }//END CLASS
