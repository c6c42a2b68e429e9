using System;
using Assets._GameScript.Scripts.Tools;
using UnityEngine;
using Random=UnityEngine.Random;

    /// <summary>
    /// Runs the type 10 skills of the side being attacked, each time the opponent makes a normal
    /// attack.
    /// </summary>
    public class Spell_WhenEnemyAtt
    {

        #region 敌人攻击时执行
        /// <summary>
        /// 敌人攻击时执行
        /// </summary>
        /// <param name="tFight"></param>
        /// <param name="tSkill"></param>
        /// <param name="Speller"></param>
        /// <param name="BeSpeller"></param>
        /// <param name="tDam"></param>
        public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
        {
            switch (tSkill.Name)
            {
                case "感应之击":
                    Skill_GanYingZhiJi_Action GanYingZhiJi_Action = new Skill_GanYingZhiJi_Action();
                    GanYingZhiJi_Action.Action(tFight, tSkill, Speller, BeSpeller, tDam);
                    break;
            }

        }//end Action
        #endregion 敌人攻击时执行



    }//END CLASS
