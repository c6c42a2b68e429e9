/*
 * Works out one skill's change to a damage event. The skill's Name picks an action, and the damage
 * Type decides which names are considered: the first group applies to any damage, the second only
 * to Type 1 and the third only to Type 0. All names across the three groups differ, so at most one
 * action runs and its value is returned; otherwise the result is 0.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    /// <summary>
    /// Returns how much to add to outgoing damage for one skill. A single value is returned, and
    /// the caller sums it across skills.
    /// </summary>
    public class Spell_ToDamChangeDam
    {


        #region 造成伤害时改变伤害的技能
        /// <summary>
        /// 造成伤害时改变伤害的技能
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="Damer"></param>
        /// <param name="BeDamer"></param>
        /// <param name="tDam"></param>
        /// <returns></returns>
        public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
        {
            // Zero means no change when the name matches no case.
            int howChange = 0;

            //->所有伤害
            switch (tSkill.Name)
            {
                case "增伤":
                    Skill_ZengShang_Action ZengShang_Action = new Skill_ZengShang_Action();
                    howChange = ZengShang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "劣势反抗":
                    Skill_LieShiFanKang_Action LieShiFanKang_Action = new Skill_LieShiFanKang_Action();
                    howChange = LieShiFanKang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "优势碾压":
                    Skill_YouShiNianYa_Action YouShiNianYa_Action = new Skill_YouShiNianYa_Action();
                    howChange = YouShiNianYa_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }


            //->大招
            if (tDam.Type == 1)
            {
                // howChange is assigned rather than added to, which is harmless because a name can
                // match in only one of the three switches. tDam.Type is read just above, so a null
                // damage throws there, possibly after an action in the first switch has already
                // run.
                switch (tSkill.Name)
                {
                    case "炽烈大招":
                        Skill_ChiLieDaZhao_Action ChiLieDaZhao_Action = new Skill_ChiLieDaZhao_Action();
                        howChange = ChiLieDaZhao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "大型伤害":
                        Skill_DaXingShangHai_Action DaXingShangHai_Action = new Skill_DaXingShangHai_Action();
                        howChange = DaXingShangHai_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                }
            }//end if


            //->普通攻击
            if (tDam.Type == 0)
            {
                // For example, a 啃咬 skill with a damage of Type 1 reaches no case and returns 0;
                // with Type 0 the value comes from Skill_KenYao_Action. A Type other than 0 or 1
                // sees only the first group.
                switch (tSkill.Name)
                {
                    case "啃咬":
                        Skill_KenYao_Action KenYao_Action = new Skill_KenYao_Action();
                        howChange = KenYao_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "鲁莽攻击":
                        Skill_LuMangGongJi_Action LuMangGongJi_Action = new Skill_LuMangGongJi_Action();
                        howChange = LuMangGongJi_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "暴伤":
                        Skill_BaoShang_Action BaoShang_Action = new Skill_BaoShang_Action();
                        howChange = BaoShang_Action.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    case "攻与防":
                        Skill_GongYuFang_Action GongYuFang_Action = new Skill_GongYuFang_Action();
                        // This is the only case that enters its class through Action_ToDam instead
                        // of Action.
                        howChange = GongYuFang_Action.Action_ToDam(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                }
            }//end if
            return howChange;

        }//end Action
        #endregion 造成伤害时改变伤害的技能



    }//end CLASS
