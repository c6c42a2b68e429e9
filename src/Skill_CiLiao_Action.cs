/*
 * Heals the attacker Damer by Lv through HealHP on every call, with no roll.
 */
using UnityEngine;
public class Skill_CiLiao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int value = tSkill.Lv;
        tFight.HealHP(Damer, value);

    }


}
