/*
 * Dispatches one skill's follow-up by matching tSkill.Name against three labels and forwarding
 * Damer, BeDamer and tDam unchanged to the matching action. Those actions heal Damer, add energy
 * to Damer or repeat attacks on BeDamer, each scaled by Lv. Other names do nothing.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;


    public class Spell_AfterSpellBig
    {

        #region 施放大招后被动执行
        /// <summary>
        /// 施放大招后被动执行
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="Damer"></param>
        /// <param name="BeDamer"></param>
        /// <param name="tDam"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
        {
            // Labels must equal the Name strings set in the matching skill constructors, or the
            // skill silently has no effect here.
            switch (tSkill.Name)
            {
                case "生命大招":
                    Skill_ShengMingDaZhao_Action ShengMingDaZhao_Action = new Skill_ShengMingDaZhao_Action();
                    ShengMingDaZhao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "进攻大招":
                    Skill_JinGongDaZhao_Action JinGongDaZhao_Action = new Skill_JinGongDaZhao_Action();
                    JinGongDaZhao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "能量大招":
                    Skill_NengLiangDaZhao_Action NengLiangDaZhao_Action = new Skill_NengLiangDaZhao_Action();
                    NengLiangDaZhao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;

            }
            
        }
        #endregion 施放大招后被动执行


    }//END CLASS
