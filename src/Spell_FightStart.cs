/*
 * Maps a skill's Name to its action class and runs that class's Action once with the fight, the
 * skill and the man; names not listed fall through with no effect. Every call creates a fresh
 * action and this class holds no fields, so any effect has to be written into the fight, skill or
 * man passed in. The method runs for whatever skill it is given, so choosing which skills reach it
 * is up to the caller.
 */
using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    /// <summary>
    /// Runs the type 2 skills once as a fight starts.
    /// </summary>
    public class Spell_FightStart
    {

        #region 战斗开始时执行
        /// <summary>
        /// 战斗开始时执行
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="tMan"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
        {
            // Exact string match, and duplicate labels would not compile, so each name reaches at
            // most one action. A Name not listed here loses its start effect without any error.
            switch (tSkill.Name)
            {
                case "超级力量":
                    // Built per call and dropped afterwards; nothing is returned from it, so its
                    // results show only through changes it makes to the arguments.
                    Skill_ChaoJiLiLiang_Action ChaoJiLiLiang_Action = new Skill_ChaoJiLiLiang_Action();
                    ChaoJiLiLiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "超级生命":
                    Skill_ChaoJiShengMing_Action ChaoJiShengMing_Action = new Skill_ChaoJiShengMing_Action();
                    ChaoJiShengMing_Action.Action(tFight, tSkill, tMan);
                    break;
                case "短暂力量":
                    Skill_DuanZanLiLiang_Action DuanZanLiLiang_Action = new Skill_DuanZanLiLiang_Action();
                    DuanZanLiLiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "亢奋":
                    Skill_KangFen_Action KangFen_Action = new Skill_KangFen_Action();
                    KangFen_Action.Action(tFight, tSkill, tMan);
                    break;
                case "力量削弱":
                    Skill_LiLiangXueRuo_Action LiLiangXueRuo_Action = new Skill_LiLiangXueRuo_Action();
                    LiLiangXueRuo_Action.Action(tFight, tSkill, tMan);
                    break;
                case "抢先致伤":
                    Skill_QiangXianZhiShang_Action QiangXianZhiShang_Action = new Skill_QiangXianZhiShang_Action();
                    QiangXianZhiShang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "窃取力量":
                    Skill_QieQuLiLiang_Action QieQuLiLiang_Action = new Skill_QieQuLiLiang_Action();
                    QieQuLiLiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "生命剥离":
                    Skill_ShengMingBoLi_Action ShengMingBoLi_Action = new Skill_ShengMingBoLi_Action();
                    ShengMingBoLi_Action.Action(tFight, tSkill, tMan);
                    break;
                case "提前能量":
                    Skill_TiQianNengLiang_Action TiQianNengLiang_Action = new Skill_TiQianNengLiang_Action();
                    TiQianNengLiang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "先发制人":
                    Skill_XianFaZhiRen_Action XianFaZhiRen_Action = new Skill_XianFaZhiRen_Action();
                    XianFaZhiRen_Action.Action(tFight, tSkill, tMan);
                    break;
                case "蓄力":
                    Skill_XuLi_Action XuLi_Action = new Skill_XuLi_Action();
                    XuLi_Action.Action(tFight, tSkill, tMan);
                    break;
                case "压制力场":
                    Skill_YaZhiLiChang_Action YaZhiLiChang_Action = new Skill_YaZhiLiChang_Action();
                    YaZhiLiChang_Action.Action(tFight, tSkill, tMan);
                    break;
                case "延迟补给":
                    Skill_YanChiBuJi_Action YanChiBuJi_Action = new Skill_YanChiBuJi_Action();
                    YanChiBuJi_Action.Action(tFight, tSkill, tMan);
                    break;
                case "以攻取守":
                    Skill_YiGongQuShou_Action YiGongQuShou_Action = new Skill_YiGongQuShou_Action();
                    YiGongQuShou_Action.Action(tFight, tSkill, tMan);
                    break;
                case "以守取攻":
                    Skill_YiShouQuGong_Action YiShouQuGong_Action = new Skill_YiShouQuGong_Action();
                    YiShouQuGong_Action.Action(tFight, tSkill, tMan);
                    break;
            }

        }//end Action
        #endregion 战斗开始时执行



    }//END CLASS
