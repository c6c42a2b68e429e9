using UnityEngine;

public class Skill_XianFaZhiRen_Action
{
    /// <summary>
    /// The integer form of Random.Range excludes its maximum, so Lv*200+1 makes Lv*200 reachable. At
    /// Lv 1 the result is from 100 to 200 inclusive; at Lv 2 it is from 200 to 400.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int numNeedChange = UnityEngine.Random.Range(tSkill.Lv * 100,tSkill.Lv * 200 + 1);

        BaseDam dam = new BaseDam();
        dam.HowDam = numNeedChange;
        dam.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, dam);
    }
}
