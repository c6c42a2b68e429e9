/*
 * Plays the game through its C_Fight button handlers and checks what a player would see: panel
 * visibility, UI texts, news popups, fighter stats and the values left in PlayerPrefs. Each test
 * starts from the Play base, which destroys every GameObject and empties the save file. Start then
 * writes any given save pairs, builds a new scene and runs its first frame. Run and Until let real
 * frames pass, so fights, timers and popups advance on the wall clock. The tests never run in
 * parallel because the save, the object list and the frame clock are all static.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

/// <summary>One test a job of JOBS.md, played as a player would.</summary>
public class JobTests : Play
{
    /// <summary>
    /// Start with no pairs writes no keys, so the asserts below show what a first start puts into
    /// an empty save.
    /// </summary>
    [Fact]
    public void FirstStartCreatesTheSaveAndALaterStartLoadsIt()
    {
        Start();
        Assert.Equal("第 1 世界", f.text_Map_Name.text);
        Assert.Equal("0/30", f.text_MapPass.text);
        Assert.Equal(900, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan70"));
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan_Appear70"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("musicVol_2"));

        // The second Start passes no pairs, so the new scene reads the first start's save plus
        // these two changed keys; f now refers to the new scene.
        PlayerPrefs.SetInt("tGold", 1234);
        PlayerPrefs.SetInt("tMapPass_ZuiQian", 7);
        Start();
        f.click_showXunLian();
        Assert.Equal("1234", f.text_XunLian_Gold.text);
        Assert.Equal("7/30", f.text_MapPass.text);
    }

    [Fact]
    public void ChoosingAWorldShowsItsProgressOrLockAndStaysWithinEight()
    {
        // Any pairs also mark the save as present with hero 70 owned and chosen. With tMap_ZuiQian
        // 1, world 2 is open and shows the 4 passes as 4/35, while world 1 behind it shows as
        // fully passed.
        Start(("tMap_ZuiQian", 1), ("tMapPass_ZuiQian", 4));
        f.click_Map_Add();
        Assert.Equal("第 2 世界", f.text_Map_Name.text);
        Assert.Equal("4/35", f.text_MapPass.text);
        f.click_Map_Add();
        Assert.Equal("锁定", f.text_MapPass.text);
        Assert.Equal(Color.black, f.image_World.color);
        // Nine more clicks from world 3 would pass world 8, yet the name stops there; nine Min
        // clicks likewise stop at world 1.
        for (int i = 0; i < 9; i++) { f.click_Map_Add(); }
        Assert.Equal("第 8 世界", f.text_Map_Name.text);
        for (int i = 0; i < 9; i++) { f.click_Map_Min(); }
        Assert.Equal("第 1 世界", f.text_Map_Name.text);
        Assert.Equal("30/30", f.text_MapPass.text);
        Assert.Equal(Color.white, f.image_World.color);
    }

    [Fact]
    public void StartingARunBuildsThePlayerAndOffersThreeDifferentSkills()
    {
        // Hero 206 with training levels 40 and 2 gives 940 HP and power 11, and starts with its
        // single skill. Distinct over the three offer texts proves the offers differ.
        Start(("XunLian_Lv0", 40), ("XunLian_Lv1", 2), ("which_isU", 206), ("tMap_ZuiQian", 1));
        f.click_Map_Start();
        Assert.True(Shown(f.image_LearnSkill));
        Assert.Equal("940 / 940", f.text_Hp[0].text);
        Assert.Equal(11, f.tFighter[0].Power);
        Assert.Equal("吸血", f.tFighter[0].Skills.Single().Name);
        Assert.Equal(3, f.text_LearnSkill_Info.Select(t => t.text).Distinct().Count());

        // With world 2 chosen, the first-ad offer comes before the skill offers, and declining it
        // opens them.
        Start(("tMap_ZuiQian", 1), ("tMap_Select", 1));
        f.click_Map_Start();
        Assert.True(Shown(f.image_FirstADS));
        Assert.False(Shown(f.image_LearnSkill));
        f.click_show_AD_FirstADS_No();
        Assert.True(Shown(f.image_LearnSkill));

        // The Add moves the choice to world 3, which this save leaves locked, so Start only raises
        // a news popup.
        f.click_Map_Add();
        f.click_Map_Start();
        Assert.Contains("请先通关前面世界", News());
    }

    [Fact]
    public void LearningASkillBuildsTheEnemyAndShowsTheStart()
    {
        Start();
        f.click_Map_Start();
        // Exactly one skill after learning one shows that a fresh hero 70 starts with none.
        f.click_LearnSkill(1);
        Assert.Single(f.tFighter[0].Skills);
        Assert.False(Shown(f.image_LearnSkill));
        Assert.True(Shown(f.Btn_StartFight));
        Assert.Equal("1/30", f.TMP_GuanQia.text);
        BaseMan enemy = f.tFighter[1];
        Assert.Equal(1, enemy.Where);
        Assert.Equal(enemy.Hp + " / " + enemy.HpMax, f.text_Hp[1].text);
        Assert.NotEqual(f.sprite_MapIcon, f.image_Enemy.sprite);
    }

    /// <summary>
    /// Power 100000 makes each fight short, and Until runs real frames for up to 30 s until it
    /// ends.
    /// </summary>
    [Fact]
    public void AWinOffersTheNextSkillsAndTheLastWinOfAWorldUnlocksTheNext()
    {
        Start();
        f.click_Map_Start();
        f.click_LearnSkill(0);
        f.tFighter[0].Power = 100000;
        f.click_StartFight();
        Assert.True(Until(() => f.FightIsEnd));
        Assert.True(Shown(f.image_LearnSkill));
        Assert.True(f.tSound_FightWin.isPlaying);
        Assert.Equal(1, f.EnemyLv);
        // Lets 1.5 s of frames pass so that what the win set going has played out before the next
        // fight.
        Run(1.5);

        // EnemyLv 29 skips to the last of world 1's 30 fights, so this win clears the world. Gold
        // goes from the first start's 900 to 900 + 700 = 1600, the 700 shown in the news.
        f.EnemyLv = 29;
        f.click_LearnSkill(0);
        f.tFighter[0].Power = 100000;
        f.click_StartFight();
        Assert.True(Until(() => f.FightIsEnd));
        Assert.Contains("通关！已解锁新地图\n金币 + 700\n解锁了新技能！", News());
        Assert.True(f.tSound_MapWin.isPlaying);
        Assert.True(Shown(f.image_Main));
        Assert.Equal("第 2 世界", f.text_Map_Name.text);
        Assert.Equal(1600, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(1, PlayerPrefs.GetInt("tMap_ZuiQian"));
        Run(1.5);

        f.click_Map_Start();
        f.click_show_AD_FirstADS_No();
        f.click_LearnSkill(0);
        // A strong enemy attacking every 0.02 s makes the player lose the first fight of world 2,
        // which pays 0 gold.
        f.tFighter[1].Power = 100000;
        f.tFighter[1].Attack_CD = 0.02;
        f.click_StartFight();
        Assert.True(Until(() => f.FightIsEnd));
        Assert.Contains("再接再厉!\n\n金币 + 0", News());
        Assert.True(Shown(f.image_Main));
        Run(1.5);

        // From world 3 on, beating the mid-boss (the 17th of 35 fights) offers legend skills.
        Start(("tMap_ZuiQian", 2), ("tMap_Select", 2));
        f.click_Map_Start();
        f.click_show_AD_FirstADS_No();
        f.EnemyLv = 16;
        f.click_LearnSkill(0);
        f.tFighter[0].Power = 100000;
        f.click_StartFight();
        Assert.True(Until(() => f.FightIsEnd));
        f.click_LearnSkill(0);
        // The list names every skill this offer may give, and Last is the one just learned.
        Assert.Contains(f.tFighter[0].Skills.Last().Name, new[] { "完美反射", "痛苦感受", "大幅增强", "强力格挡", "炽烈大招", "传说连击", "生命剥离", "压制力场", "黏液身躯", "超级生命", "超级力量", "远古吸血", "生命力量" });
    }

    [Fact]
    public void GivingUpEndsTheRunAsALoss()
    {
        Start();
        f.click_Map_Start();
        // Raising EnemyLv before giving up makes the loss pay 150, so the save's gold goes from
        // 900 to 1050.
        f.EnemyLv = 10;
        f.click_LearnSkill(0);
        f.click_GiveUp();
        Assert.Contains("再接再厉!\n\n金币 + 150", News());
        Assert.True(Shown(f.image_Main));
        Assert.Equal(1050, PlayerPrefs.GetInt("tGold"));
    }

    [Fact]
    public void MySkillsShowsTheStatsAndACardPerSkill()
    {
        Start(("which_isU", 227));
        f.click_Map_Start();
        f.click_show_ManAllSkill();
        Assert.True(Shown(f.Image_ManAllSkill));
        Assert.Equal("1000", f.text_ManShuXing[0].text);
        // FindObjectsOfType with false keeps only active objects, in creation order, so cards[0]
        // is the first card built.
        var cards = Object.FindObjectsOfType<SkillInfo_SelfUI>(false);
        Assert.Equal(new[] { "啃咬", "毒咬" }, cards.Select(c => c.text_Name.text));
        Assert.Equal("Lv 1", cards[0].text_Lv.text);
        cards[0].GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        Assert.Equal("攻击伤害35%概率增加2点", f.text_SkillInfo.text);

        f.click_show_ManAllSkill();
        // Destroy takes effect only at the end of a frame, so one frame runs before checking that
        // no active card is left.
        Frame.Run();
        Assert.False(Shown(f.Image_ManAllSkill));
        Assert.Empty(Object.FindObjectsOfType<SkillInfo_SelfUI>(false));
    }

    [Fact]
    public void TrainingSpendsGoldAndRaisesTheNextRunsStats()
    {
        // Training 2 is already at its cap of 6, so buying it gives the full-level news.
        Start(("tGold", 900), ("XunLian_Lv2", 6));
        f.click_showXunLian();
        Assert.Equal("100", f.text_XunLian_Price[0].text);
        // One level of training 0 costs 100, leaving 900 - 100 = 800 gold, and its price rises to
        // 101.
        f.click_XunLian(0);
        Assert.Equal("800", f.text_XunLian_Gold.text);
        Assert.Equal("1/300", f.text_XunLian_Lv[0].text);
        Assert.Equal("101", f.text_XunLian_Price[0].text);
        f.click_XunLian(1);
        Assert.Contains("金币不足", News());
        f.click_XunLian(2);
        Assert.Contains("该项已满级！", News());
        // The two refused buys leave training 1 at 0 of its 5 levels.
        Assert.Equal("0/5", f.text_XunLian_Lv[1].text);

        f.click_Map_Start();
        // HpMax 901 and Crt 6 show the bought level and the six saved levels carried into the run.
        Assert.Equal(901, f.tFighter[0].HpMax);
        Assert.Equal(6, f.tFighter[0].Crt);
    }

    [Fact]
    public void TheShopShowsEveryHeroAndBuysAndSwitches()
    {
        // Heroes 5, 6 and 198 are marked as met but not bought.
        Start(("tGold", 1999), ("If_Buy_tMan_Appear5", 1), ("If_Buy_tMan_Appear6", 1), ("If_Buy_tMan_Appear198", 1));
        f.click_ShowBuyMan();
        var cards = Object.FindObjectsOfType<SelfUI_BuyMan>(false);
        // Cards are built in hero order, so a card's index is its hero number: cards[70] is the
        // chosen hero 70.
        Assert.Equal(247, cards.Length);
        Assert.Equal("未知", cards[0].text_Price.text);
        Assert.Equal(Color.black, cards[0].GetComponent<UnityEngine.UI.Image>().color);
        Assert.Equal("当前", cards[70].text_Price.text);
        Assert.Equal("1000", cards[5].text_Price.text);

        // Hero 3 was never met, so pressing its card shows it as unknown and its buy button is
        // refused.
        cards[3].GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        Assert.Equal("该角色未知", f.BuyMan_ManInfo[5].text);
        cards[3].btn_BuyOrUsed.onClick.Invoke();
        Assert.Contains("暂没遇到该角色", News());

        // Hero 5 costs 1000, leaving 1999 - 1000 = 999, which is too little for hero 6.
        f.click_BuyOrUsed(5);
        Assert.True(Shown(f.image_BuyMan_Minion));
        f.click_BuyMan_Minion_Yes();
        Assert.Contains("购买成功！", News());
        Assert.Equal("999", f.text_Gold_BuyMan.text);
        Assert.Equal("选用", cards[5].text_Price.text);
        f.click_BuyOrUsed(6);
        f.click_BuyMan_Minion_Yes();
        Assert.Contains("金币不足！", News());
        f.click_BuyMan_Minion_No();

        // Boss 198 needs heroes of its own to be owned: the second is owned, the first is not, so
        // the buy is refused.
        f.click_BuyOrUsed(198);
        Assert.True(Shown(f.image_BuyMan_Boss));
        Assert.Equal("已拥有", f.text_BuyMan_Boss_ifHave[1].text);
        Assert.Equal("未拥有", f.text_BuyMan_Boss_ifHave[0].text);
        f.click_BuyMan_Boss_Yes();
        Assert.Contains("未达到购买条件！", News());

        // Pressing an owned hero switches to it instead of buying, and saves it as which_isU.
        f.click_BuyOrUsed(5);
        Assert.Contains("成功切换！", News());
        Assert.Equal("当前", cards[5].text_Price.text);
        Assert.Equal(5, PlayerPrefs.GetInt("which_isU"));
        f.click_CloseShowBuyMan();
        Assert.False(Shown(f.Image_BuyMan));
    }

    [Fact]
    public void TheGoldAdPaysAndItsCooldownRunsDown()
    {
        // A fresh save hides the gold ad button; a save with tMap_ZuiQian 1 shows it.
        Start();
        Assert.False(Shown(f.btn_AD_GetGold));

        Start(("tMap_ZuiQian", 1), ("tGold", 100));
        Assert.True(Shown(f.btn_AD_GetGold));
        // The Wind stub plays a loaded ad through to its closed listener inside PlayAd, so the
        // reward is already saved when the click returns: 100 + 300 = 400 gold and an 1800 s
        // cooldown.
        f.click_show_AD_GetGold();
        Assert.Equal(400, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(1800, PlayerPrefs.GetInt("time_AD_GetGold"));
        Assert.False(Shown(f.btn_AD_GetGold));

        // A save dated 1000 s ago plus about 10 s of frames leaves 1800 - 1000 - 10 = 790 s, hence
        // the range 789 to 791.
        PlayerPrefs.SetString("string_dateTime", System.DateTime.Now.AddSeconds(-1000).ToString(CultureInfo.InvariantCulture));
        Start();
        Run(10.5);
        Assert.InRange(PlayerPrefs.GetInt("time_AD_GetGold"), 789, 791);

        // A save made under another locale, or a clock set back, takes nothing off and adds nothing.
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("th-TH");
        f.Save();
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        // The finally restores the culture even if Start throws, so the next Start and tests read
        // dates as usual.
        try { Start(); }
        finally { CultureInfo.CurrentCulture = culture; }
        // Save writes the current cooldown so that GetInt reads the value after this start.
        f.Save();
        Assert.InRange(PlayerPrefs.GetInt("time_AD_GetGold"), 789, 791);
        PlayerPrefs.SetString("string_dateTime", System.DateTime.Now.AddSeconds(1000).ToString(CultureInfo.InvariantCulture));
        Start();
        f.Save();
        Assert.InRange(PlayerPrefs.GetInt("time_AD_GetGold"), 789, 791);
    }

    [Fact]
    public void TheHpAdAddsMaxHpAndOffersSkills()
    {
        // Accepting the first ad in world 2 starts hero 70 at 1100 HP and then offers skills.
        Start(("tMap_ZuiQian", 1), ("tMap_Select", 1));
        f.click_Map_Start();
        f.click_show_AD_FirstADS_Yes();
        Assert.Equal("1100 / 1100", f.text_Hp[0].text);
        Assert.False(Shown(f.image_FirstADS));
        Assert.True(Shown(f.image_LearnSkill));
    }

    [Fact]
    public void TheNewOffersAdDrawsThreeOffersAndHidesItsButton()
    {
        // The draw-again ad may be used once per offer: its button hides and three different
        // offers replace the old ones.
        Start();
        f.click_Map_Start();
        Assert.True(Shown(f.btn_if_HaveWatchAd_ReadomLearn));
        f.click_show_AD_RandomLearn();
        Assert.False(Shown(f.btn_if_HaveWatchAd_ReadomLearn));
        Assert.Contains("重新随机了可学技能", News());
        Assert.Equal(3, f.text_LearnSkill_Info.Select(t => t.text).Distinct().Count());
    }

    [Fact]
    public void SettingsSetTheVolumesAndTheNextStartRestoresThem()
    {
        Start();
        f.click_Setting();
        Assert.True(Shown(f.image_Setting));
        f.click_Setting();
        Assert.False(Shown(f.image_Setting));
        f.click_Setting();
        // Setting a slider's value updates its text as a percent, 0.5 to "50", along with the
        // volumes the slider drives.
        f.slider_musicVol.value = 0.5f;
        f.slider_musicVol_2.value = 0.3f;
        Assert.Equal("50", f.text_musicVol.text);
        Assert.Equal(0.5f, f.tSound_BGM_Fight.volume);
        Assert.Equal("30", f.text_musicVol_2.text);
        Assert.Equal(0.3f, f.pf_Attack.GetComponent<AudioSource>().volume);
        f.click_close_Setting();
        Assert.False(Shown(f.image_Setting));

        // The next start restores both slider values from the save, and the music volume also
        // reaches the map-win sound.
        Start();
        Assert.Equal(0.5f, f.slider_musicVol.value);
        Assert.Equal("30", f.text_musicVol_2.text);
        Assert.Equal(0.5f, f.tSound_MapWin.volume);
    }

    [Fact]
    public void HelpItemAndWorldButtons()
    {
        Start();
        f.click_Help();
        Assert.True(Shown(f.image_Help));
        f.clickClose_Help();
        Assert.False(Shown(f.image_Help));
        f.click_Item();
        Assert.Contains("敬请期待！", News());
        // Pressing World closes the training panel opened just before.
        f.click_showXunLian();
        f.click_World();
        Assert.False(Shown(f.image_XunLian));
    }

    [Fact]
    public void ANewsPopupGrowsAndGoesOrGoesWhenPressed()
    {
        // The popup grows from scale 0.3 to 1 within 0.5 s, is still there 1.5 s in, and is gone
        // within 1.5 s more. The == with null counts a destroyed object as null.
        Start();
        f.show_News("12345");
        var popup = Object.FindObjectsOfType<SelfUI_News>(false).Single();
        Assert.Equal(0.3f, popup.transform.localScale.x);
        Run(0.5);
        Assert.Equal(1f, popup.transform.localScale.x);
        Run(1.0);
        Assert.True(popup != null);
        Assert.True(Until(() => popup == null, 1.5));

        // Pressing the popup's button removes it by the end of the next frame, so no news text is
        // left.
        f.show_News("x");
        Frame.Run();
        Object.FindObjectsOfType<SelfUI_News>(false).Single().GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        Frame.Run();
        Assert.Empty(News());
    }
}
