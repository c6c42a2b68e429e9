/*
 * Xunit tests that drive the game object f through Play's Start and click methods, then check
 * damage, healing, energy, stat limits, skill learning, rewards, boss purchase and the save round
 * trip against fixed numbers. Most tests call Fighting first, which clears each fighter's skills
 * and sets Power 10 with no crit or evasion, so every expected number is traced from those values.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The rules that the jobs rest on.</summary>
public class RuleTests : Play
{
    BaseMan u, e;

    /// <summary>A run's first enemy is built; the fight is on, with no attack loops running.</summary>
    void Fighting(params (string key, int value)[] save)
    {
        // The save pairs are handed to Start before the run begins, so tests can pick the map and
        // gold they need.
        Start(save);
        f.click_Map_Start();
        f.click_show_AD_FirstADS_No();
        f.click_LearnSkill(0);
        u = f.tFighter[0];
        e = f.tFighter[1];
        foreach (var man in new[] { u, e })
        {
            man.Skills.Clear();
            man.Power = 10;
            man.Crt = 0;
            man.Evd = 0;
        }
        // The clone is taken after the reset above, so later checks against tPlayer_YuanBen, such
        // as HpMax + 150, measure from the reset stats.
        f.tPlayer_YuanBen = u.Clone();
        f.FightIsEnd = false;
    }

    static BaseDam Dam(int how, int type, bool crit = false) => new BaseDam { HowDam = how, Type = type, isCrt = crit };

    static T Lv<T>(T skill, int lv) where T : BaseSkill { skill.Lv = lv; return skill; }

    [Fact]
    public void CostHpEvadesCritsSumsSkillChangesAndFloorsAtOne()
    {
        Fighting();
        int hp = e.Hp;
        e.Evd = 100;
        f.CostHP(e, u, Dam(10, 0));
        Assert.Equal(hp, e.Hp);
        // Type 0 damage against Evd 100 leaves Hp unchanged, and a visible "Miss" text is
        // expected; the type 1 hit below lands for its full 10 despite the same evasion.
        Assert.Contains("Miss", Object.FindObjectsOfType<TMPro.TextMeshProUGUI>(false).Select(t => t.text));
        f.CostHP(e, u, Dam(10, 1));
        Assert.Equal(hp - 10, e.Hp);

        e.Evd = 0;
        u.Crt = 100;
        // With Crt 100 a 10 hit costs 30 more Hp (hp - 10 to hp - 40), so a crit is expected to
        // triple the damage.
        f.CostHP(e, u, Dam(10, 0));
        Assert.Equal(hp - 40, e.Hp);
        u.Crt = 0;

        u.Skills.Add(Lv(new Skill_ZengShang(), 5));
        e.Skills.Add(Lv(new Skill_YanShiShenQu(), 2));
        // ZengShang at level 5 and YanShiShenQu at level 2 together turn this 10 into 13 (hp - 40
        // to hp - 53).
        f.CostHP(e, u, Dam(10, 2));
        Assert.Equal(hp - 53, e.Hp);
        e.Skills[0].Lv = 50;
        // Raising the defender's skill to level 50 would push the sum below one, yet the hit still
        // costs exactly 1.
        f.CostHP(e, u, Dam(10, 2));
        Assert.Equal(hp - 54, e.Hp);
    }

    [Fact]
    public void ADeathIsAWinOrALossByWhere()
    {
        Fighting();
        e.Hp = 5;
        f.CostHP(e, u, Dam(10, 2));
        Assert.True(f.FightIsEnd);
        // Killing the enemy ends the fight with EnemyLv at 1 and the skill choice shown; the
        // second half kills the player instead.
        Assert.Equal(1, f.EnemyLv);
        Assert.True(Shown(f.image_LearnSkill));

        f.FightIsEnd = false;
        f.tFighter[0].Hp = 5;
        f.CostHP(f.tFighter[0], e, Dam(10, 2));
        Assert.Contains("再接再厉!\n\n金币 + 15", News());
        Assert.Equal(915, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void HealingPaysOffHurtFirstAndStopsAtMaxHp()
    {
        Fighting();
        u.Hp = 500;
        u.Hurt = 30;
        // A heal of 20 against Hurt 30 only lowers Hurt to 10; the next 50 clears the remaining 10
        // and adds 40 to Hp, giving 540.
        f.HealHP(u, 20);
        Assert.Equal((500, 10), (u.Hp, u.Hurt));
        f.HealHP(u, 50);
        Assert.Equal((540, 0), (u.Hp, u.Hurt));
        f.HealHP(u, 100000);
        Assert.Equal(u.HpMax, u.Hp);
    }

    [Fact]
    public void FullEnergyFiresABigAttackThatCannotBeEvaded()
    {
        Fighting();
        int hp = e.Hp;
        e.Evd = 100;
        u.Energy = 990;
        // 990 + 9 stops at 999 without firing; one more point fires the attack and leaves 400.
        f.ChangeEnergy(u, 9);
        Assert.Equal(999, u.Energy);
        f.ChangeEnergy(u, 1);
        Assert.Equal(400, u.Energy);
        Assert.Contains(Object.FindObjectsOfType<UnityEngine.UI.Image>(false), i => i.name == "pf_Attack(Clone)" && i.color == Color.red);
        Assert.True(Until(() => e.Hp < hp, 3));
        // The red attack hits for 300 even though the enemy's Evd is 100.
        Assert.Equal(hp - 300, e.Hp);
    }

    [Fact]
    public void StatChangesAreClampedAndTimedOnesUndoneOnceWhenDue()
    {
        Fighting();
        // The limits expected here are HpMax at least 10 (Hp follows it down), Evd from 0 to 80,
        // Attack_CD at least 0.02 and Power at least 1.
        f.change_HPMax(u, -5000);
        Assert.Equal((10, 10), (u.HpMax, u.Hp));
        f.change_Evd(u, 200);
        Assert.Equal(80, u.Evd);
        f.change_Evd(u, -500);
        Assert.Equal(0, u.Evd);
        f.change_AttCD(u, -1);
        Assert.Equal(0.02, u.Attack_CD);
        f.change_Power(u, -100);
        Assert.Equal(1, u.Power);

        u.Evd = 70;
        f.change_Evd_InTime(u, 20, 0.3);
        f.change_Power_InTime(u, 5, 0.3);
        Frame.Run();
        // The timed Evd change is clamped as it is applied (70 + 20 gives 80), and Power goes from
        // 1 to 6.
        Assert.Equal((80, 6), (u.Evd, u.Power));
        // After 0.4 both changes are undone, back to 70 and 1.
        Run(0.4);
        Assert.Equal((70, 1), (u.Evd, u.Power));
        f.change_Power(u, 9);
        // Power set to 10 afterwards stays 10, so a timed change is undone only once.
        Run(0.2);
        Assert.Equal(10, u.Power);
    }

    [Fact]
    public void LearningAgainRaisesTheLevelAndAMaxedSkillIsNotOfferedAgain()
    {
        Start();
        f.click_Map_Start();
        f.click_LearnSkill(0);
        BaseSkill maxed = f.tFighter[0].Skills[0];
        maxed.MaxLv = 1;
        for (int i = 0; i < 40; i++)
        {
            f.click_show_AD_RandomLearn();
            f.click_LearnSkill(i % 3);
        }
        var skills = f.tFighter[0].Skills;
        Assert.Equal(1, maxed.Lv);
        Assert.Equal(skills.Count, skills.Select(s => s.Name).Distinct().Count());
        // One learn before the loop plus 40 in it gives a level sum of 41, so a repeated pick
        // raises a level rather than adding a skill, and the skill capped at MaxLv 1 is never
        // raised.
        Assert.Equal(41, skills.Sum(s => s.Lv));
        Assert.All(skills, s => Assert.True(s.Lv <= s.MaxLv));
    }

    [Fact]
    public void TheFiveNewDispatchersActAndGateByDamageType()
    {
        Fighting();
        f.tSpell_WhenLearn.Action(f, new Skill_ShengMingTiSheng(), u);
        Assert.Equal(u.Hp, u.HpMax);
        Assert.Equal(f.tPlayer_YuanBen.HpMax + 150, u.HpMax);
        f.tSpell_FightStart.Action(f, new Skill_ChaoJiLiLiang(), u);
        Assert.Equal(13, u.Power);

        u.Hp = 100;
        f.tSpell_EveryTime.Action(f, new Skill_HuiXue(), u);
        Assert.True(Until(() => u.Hp > 100, 2));
        Assert.Equal(124, u.Hp);

        var toDam = f.tSpell_ToDamChangeDam;
        foreach (int type in new[] { 0, 1, 2 })
        {
            // ZengShang adds its level for every damage type; DaXingShangHai adds 20 only to type
            // 1, BaoShang at level 2 adds 50 only to a type 0 crit, and HuiXue adds nothing.
            Assert.Equal(3, toDam.Action(f, Lv(new Skill_ZengShang(), 3), u, e, Dam(100, type)));
        }
        Assert.Equal(20, toDam.Action(f, new Skill_DaXingShangHai(), u, e, Dam(100, 1)));
        Assert.Equal(0, toDam.Action(f, new Skill_DaXingShangHai(), u, e, Dam(100, 0)));
        Assert.Equal(50, toDam.Action(f, Lv(new Skill_BaoShang(), 2), u, e, Dam(100, 0, true)));
        Assert.Equal(0, toDam.Action(f, Lv(new Skill_BaoShang(), 2), u, e, Dam(100, 1, true)));
        Assert.Equal(0, toDam.Action(f, new Skill_HuiXue(), u, e, Dam(100, 0)));

        int hp = e.Hp;
        e.Evd = 100;
        // The answer to a 10 hit costs the enemy 6 Hp although its Evd is 100.
        f.tSpell_WhenEnemyAtt.Action(f, Lv(new Skill_GanYingZhiJi(), 3), u, e, Dam(10, 0));
        Assert.Equal(hp - 6, e.Hp);
    }

    [Fact]
    public void ClearingAWorldPaysMoreTheFirstTimeAndMostForTheLast()
    {
        Fighting(("tMap_ZuiQian", 2));
        f.EnemyLv = 29;
        e.Hp = 1;
        f.CostHP(e, u, Dam(10, 2));
        Assert.Contains("通关！\n金币 + 620", News());
        Assert.Equal(2, PlayerPrefs.GetInt("tMap_ZuiQian"));

        // With the seventh world selected and already reached, clearing its last level pays 4850
        // from zero gold and raises tMap_ZuiQian to 8.
        Fighting(("tMap_ZuiQian", 7), ("tMap_Select", 7), ("tGold", 0));
        f.EnemyLv = 49;
        e.Hp = 1;
        f.CostHP(e, u, Dam(10, 2));
        Assert.Contains("全通关！\n金币 + 4850", News());
        Assert.Equal(4850, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(8, PlayerPrefs.GetInt("tMap_ZuiQian"));
    }

    [Fact]
    public void ABossIsSoldOnlyWithAllItsMinionsAndTheGold()
    {
        // 5999 gold with all four minions owned is refused; the second try with 6000 buys the boss
        // and leaves 0 gold.
        Start(("tGold", 5999), ("If_Buy_tMan_Appear198", 1), ("If_Buy_tMan4", 1), ("If_Buy_tMan5", 1), ("If_Buy_tMan6", 1), ("If_Buy_tMan7", 1));
        f.click_ShowBuyMan();
        f.click_BuyOrUsed(198);
        f.click_BuyMan_Boss_Yes();
        Assert.Contains("金币不足！", News());

        PlayerPrefs.SetInt("tGold", 6000);
        Start();
        f.click_ShowBuyMan();
        f.click_BuyOrUsed(198);
        f.click_BuyMan_Boss_Yes();
        Assert.Contains("购买成功！", News());
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan198"));
        Assert.Equal(0, PlayerPrefs.GetInt("tGold"));
        Assert.False(Shown(f.image_BuyMan_Boss));
    }

    [Fact]
    public void EveryKeyThatLoadReadsSaveWritesBack()
    {
        var save = new System.Collections.Generic.List<(string, int)>
        {
            ("GameVar", 7), ("tMap_ZuiQian", 3), ("tMapPass_ZuiQian", 5), ("tMap_Select", 2), ("tGold", 4321), ("which_isU", 12), ("time_AD_GetGold", 1500),
        };
        for (int i = 0; i < 4; i++) { save.Add(("XunLian_Lv" + i, i + 1)); }
        // Each of the 247 men gets an owned flag and an appear flag, so the loop covers every
        // index that load is expected to read.
        for (int i = 0; i < 247; i++) { save.Add(("If_Buy_tMan" + i, i % 2)); save.Add(("If_Buy_tMan_Appear" + i, i % 3 == 0 ? 1 : 0)); }
        PlayerPrefs.SetFloat("musicVol", 0.25f);
        PlayerPrefs.SetFloat("musicVol_2", 0.75f);
        Start(save.ToArray());
        // Deleting every key before Save means each value read back must have been written by Save
        // itself.
        PlayerPrefs.DeleteAll();
        f.Save();
        foreach (var (key, value) in save)
        {
            // This value is allowed to come back lower by up to two.
            if (key == "time_AD_GetGold") { Assert.InRange(PlayerPrefs.GetInt(key), 1498, 1500); }
            else { Assert.True(value == PlayerPrefs.GetInt(key), key); }
        }
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("musicVol"));
        Assert.Equal(0.75f, PlayerPrefs.GetFloat("musicVol_2"));
    }
}
