/*
 * Runs a Unity auto-battle game in which the player picks an unlocked map, then fights generated
 * enemies one at a time and chooses one of three random skills after each win. Each fighter
 * attacks on its own Timer loop and gains energy over time. At 1000 energy it fires a big attack.
 * Projectiles are DOTween animations that apply damage through CostHP when they land, and skills
 * join the fight through ten Spell_* dispatchers keyed on skill Type. Clearing or losing a map
 * pays gold, which buys stat upgrades and new characters from index-parallel tables of 247
 * characters. Save and Load keep progress, owned characters and an ad-reward cooldown in
 * PlayerPrefs, and three rewarded-video placements grant gold, extra max HP or a skill re-roll.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using Wind.Advertisements;

public class C_Fight : MonoBehaviour
{
    private int GameVar = 100;

    /// <summary>
    /// Starts true so no attack or energy loop runs before StartFight; every Timer loop, CostHP and
    /// HealHP check it, and FightWin and FightLose set it back to true to stop them.
    /// </summary>
    public bool FightIsEnd = true;

    /// <summary>
    /// Slot 0 is the player and slot 1 the enemy; BaseMan.Where holds the same index for UI lookups
    /// such as slider_Hp, text_Hp and Vector2_Man.
    /// </summary>
    public BaseMan[] tFighter = new BaseMan[2];

    /// <summary>
    /// Row of tEnemySet_All for the map being played, set by click_Map_Start; indexes 1 to 4 feed
    /// the enemy stat bonuses in beforeFight_SetE.
    /// </summary>
    private int[] tEnemySet = new int[5];

    /// <summary>
    /// One row per map: [0] number of fights, [1] flat max-HP bonus, [2] flat power bonus, [3] max
    /// HP added per enemy level, [4] power added per five enemy levels.
    /// </summary>
    private List<int[]> tEnemySet_All = new List<int[]>();

    /// <summary>
    /// Player snapshot that FightWin copies back, so each fight starts from the stats the player
    /// had when the previous one began.
    /// </summary>
    public BaseMan tPlayer_YuanBen;

    /// <summary>
    /// Map index shown and started from the main menu, kept between 0 and tEnemySet_All.Count - 1
    /// by the arrow buttons.
    /// </summary>
    private int tMap_Select;
    /// <summary>
    /// Highest map index the player may start; click_Map_Start refuses maps above it, and FightWin
    /// raises it when that map is cleared, reaching 8 after the last map.
    /// </summary>
    private int tMap_ZuiQian;
    /// <summary>
    /// Wins counted on the tMap_ZuiQian map in the current run, shown in show_MapName, reset when a
    /// run starts or when that map is cleared.
    /// </summary>
    private int tMapPass_ZuiQian;

    public Image image_U_ManSprite;

    public Button Btn_StartFight;

    /// <summary>
    /// Zero-based index of the current fight on the map; it picks the mid-boss and boss fights and
    /// scales enemy stats and gold rewards.
    /// </summary>
    public int EnemyLv;

    public Image image_Enemy;
    public Button btn_GiveUp;

    /// <summary>
    /// One dispatcher object per hook; the Spell_*_One methods hand each matching skill to these
    /// together with this C_Fight, so skill code can call back into the damage and stat methods.
    /// </summary>
    public Spell_WhenLearn tSpell_WhenLearn;
    public Spell_FightStart tSpell_FightStart;
    public Spell_EveryTime tSpell_EveryTime;

    public Spell_AfterDam tSpell_AfterDam;
    public Spell_AfterBeDam tSpell_AfterBeDam;
    public Spell_ToDamChangeDam tSpell_ToDamChangeDam;
    public Spell_BeDamChangeDam tSpell_BeDamChangeDam;
    public Spell_AfterKill tSpell_AfterKill;
    public Spell_AfterSpellBig tSpell_AfterSpellBig;
    public Spell_WhenEnemyAtt tSpell_WhenEnemyAtt;

    public Image image_LearnSkill;
    public Text[] text_LearnSkill_Info = new Text[3];

    public Canvas tCanvas;

    public Image pf_Attack;
    
    public Text pf_InManFlyText;
    public TextMeshProUGUI pf_InManFlyTMP;
    public Image pf_DamBoom;

    public Image pf_image_News;
    
    private int tGold = 900;
    public TextMeshProUGUI TMP_GuanQia;

    /// <summary>
    /// Skill pools rebuilt for each run: allLearnSkill supplies player offers, allLearnSkill_E
    /// enemy skills, and allLearnSkill_Legend the mid-boss rewards from map 2 on and the skills of
    /// the bosses on maps 6 and 7.
    /// </summary>
    List<BaseSkill> allLearnSkill = new List<BaseSkill>();
    List<BaseSkill> allLearnSkill_E = new List<BaseSkill>();
    List<BaseSkill> allLearnSkill_Legend = new List<BaseSkill>();

    /// <summary>
    /// The three skills offered after a win; click_LearnSkill indexes into it with the chosen
    /// button's number.
    /// </summary>
    private BaseSkill[] tLearnSkills = new BaseSkill[3];

    /// <summary>
    /// Centre of each fighter on the canvas, indexed by Where: player at the bottom, enemy at the
    /// top.
    /// </summary>
    private Vector2[] Vector2_Man = new Vector2[2] { new Vector2(0, -339), new Vector2(0, 342) };

    /// <summary>
    /// Launch points for normal attacks: entries 0 and 1 sit either side of the player, 2 and 3
    /// either side of the enemy.
    /// </summary>
    private Vector2[] Vector2_Man_Att = new Vector2[4] { new Vector2(-141, -337), new Vector2(141, -337), new Vector2(-141, 340), new Vector2(141, 340) };

    public Slider[] slider_Hp = new Slider[2];
    public Slider[] slider_Energy = new Slider[2];
    public Text[] text_Hp = new Text[2];

    /// <summary>
    /// The two sprite arrays together index the 247 characters: ids 0 to 196 are minions, and ids
    /// 197 to 246 are bosses found at sprite_Boss[id - 197].
    /// </summary>
    public Sprite[] sprite_Boss = new Sprite[50];
    public Sprite[] sprite_Minion = new Sprite[197];

    public Sprite sprite_MapIcon;

    public Image Image_ManAllSkill;
    public GameObject Content_ManAllSkill;
    
    public Image pf_Image_ManSkillInfo;
    public Button btn_ShowManAllSkill;
    public Text[] text_ManShuXing = new Text[5];
    /// <summary>
    /// Toggle state for the skill list panel, read and flipped by click_show_ManAllSkill and
    /// click_CloseShowManAllSkill.
    /// </summary>
    private bool ifShowingManAllSkill;
    public Text text_SkillInfo;

    List<Image> images_AllSkillInfo = new List<Image>();

    public Image image_Main;
    public Image image_World;
    public Sprite[] sprite_World = new Sprite[8];

    public Text text_Map_Name;
    public Text text_MapPass;

    public Image image_XunLian;
    public Text text_XunLian_Gold;

    public Text[] text_XunLian_Lv = new Text[4];
    public Text[] text_XunLian_Price = new Text[4];
    /// <summary>
    /// Four upgrade tracks: 0 adds max HP, 1 power, 2 crit and 3 evasion, each by its level when
    /// FirstSetU builds the player.
    /// </summary>
    public int[] XunLian_MaxLv = new int[4];
    public int[] XunLian_Lv = new int[4];
    public int[] XunLian_Price = new int[4];

    public Image Image_BuyMan;
    public GameObject Content_BuyMan;

    public Image pf_Image_Buy_Man;
    public Image Image_BuyMan_tMan;
    /// <summary>
    /// Character id selected in the buy screen; the info panel and both purchase popups read it.
    /// </summary>
    private int BuyMan_isShowingWhich;

    /// <summary>
    /// Grid tiles are added in id order 0 to 246, so a character id indexes its own tile.
    /// </summary>
    List<Image> images_All_Buy_Man = new List<Image>();
    public Text text_Gold_BuyMan;

    public Text[] BuyMan_ManInfo = new Text[6];

    /// <summary>
    /// Per-character flags, 0 or 1: If_Buy_tMan marks owned characters and If_Buy_tMan_Appear marks
    /// characters met as enemies; only met characters can be bought or selected.
    /// </summary>
    private int[] If_Buy_tMan = new int[247];
    private int[] If_Buy_tMan_Appear = new int[247];
    private int[] BuyMan_Price = new int[247];

    /// <summary>
    /// Base stats per character id, filled by FirstSet_AllMan and copied into a fighter by
    /// FirstSetU and beforeFight_SetE; a null skill slot means no innate skill.
    /// </summary>
    private int[] Man_HpMax = new int[247];
    private int[] Man_Power = new int[247];
    private double[] Man_AttCD = new double[247];
    private int[] Man_Crt = new int[247];
    private int[] Man_Evd = new int[247];
    private BaseSkill[] Man_Skill_0 = new BaseSkill[247];
    private BaseSkill[] Man_Skill_1 = new BaseSkill[247];
    /// <summary>
    /// Id of the character the player fights as; 70 on a new save.
    /// </summary>
    private int which_isU = 70;

    public Image image_BuyMan_Minion;
    public Image image_BuyMan_Minion_tMan;
    public Text text_BuyMan_Minion_Price;

    public Image image_BuyMan_Boss;
    public Image image_BuyMan_Boss_tMan;
    public Text text_BuyMan_Boss_Price;
    public Image[] image_BuyMan_Boss_tNeedMan = new Image[4];
    public Text[] text_BuyMan_Boss_ifHave = new Text[4];
    /// <summary>
    /// For each boss (index id - 197), the minion ids that must all be owned before that boss can
    /// be bought.
    /// </summary>
    private List<int[]> BuyBoss_needMan = new List<int[]>();

    public Image image_FirstADS;
    public Button btn_if_HaveWatchAd_ReadomLearn;
    public Button btn_AD_GetGold;
    /// <summary>
    /// Seconds left before the gold ad can be watched again; it counts down in 10-second steps
    /// while running and by time away on load.
    /// </summary>
    private int time_AD_GetGold;

    private const string APP_ID = "YOUR_APP_ID";
    private const string APP_KEY = "YOUR_APP_KEY";
    /// <summary>
    /// Placement ids by use: 63 pays gold, 64 raises max HP at the start of a run, and 68 re-rolls
    /// the offered skills.
    /// </summary>
    private const string PLACE_ID_63 = "YOUR_PLACEMENT_ID_GOLD";
    private const string PLACE_ID_64 = "YOUR_PLACEMENT_ID_HPMAX";
    private const string PLACE_ID_68 = "YOUR_PLACEMENT_ID_RANDOMSKILL";

    public Image image_Help;
    public Button btn_Help;

    public Image image_Setting;
    public Button btn_Setting_inFight;
    public Slider slider_musicVol;
    public Text text_musicVol;
    public Slider slider_musicVol_2;
    public Text text_musicVol_2;

    private bool isShowing_Setting;

    public AudioSource tSound_BGM_Main;
    public AudioSource tSound_BGM_Fight;
    public AudioSource tSound_Gold;
    public AudioSource tSound_Upgrade;
    public AudioSource tSound_BuyMan;
    public AudioSource tSound_MapWin;
    public AudioSource tSound_FightWin;

    // Start is called before the first frame update
    void Start()
    {
        // Caps rendering at 60 frames per second.
        Application.targetFrameRate = 60;
        DOTween.Init().SetCapacity(500, 50); //动态调整最大缓存空间

        // Fills the fixed tables before anything reads them, for example tEnemySet_All in
        // show_MapName below.
        FirstSet();
        if (PlayerPrefs.HasKey("IfHaveSaveData"))
        {
            Load();
        }
        else
        {
            // New save: only map 0 open, 900 gold, character 70 owned, met and selected, effects
            // volume 0. Save then writes the IfHaveSaveData marker, so the next start loads
            // instead.
            tMap_ZuiQian = 0;
            tMapPass_ZuiQian = 0;
            tGold = 900;

            If_Buy_tMan[70] = 1;
            If_Buy_tMan_Appear[70] = 1;
            which_isU = 70;
            slider_musicVol_2.value = 0;

            Save();
        }

        // Refreshes the map display and the gold-ad button, then starts the 10-second cooldown
        // loop, which keeps running for the life of the app.
        show_MapName();
        show_btn_AD_GetGold();
        TimeByTime_AD_GetGold();

        FirstSet_ADS();
    }

    /// <summary>
    /// Builds the tables that stay fixed during play; the skill pools are rebuilt per run in
    /// click_Map_Start instead, because their contents depend on tMap_Select.
    /// </summary>
    private void FirstSet()
    {
        FirstSetSpell();
        FirstSetEnemySet_All();
        FirstSet_XunLianMaxLv();
        FirstSet_AllMan();
        FirstSet_BuyBoss_needMan();
    }

    /// <summary>
    /// Builds a fresh player for a new run from the selected character's table entry: base stats
    /// first, then innate skills through LearnSkill so their learn hooks run, then the upgrade
    /// levels through the clamped change_* methods.
    /// </summary>
    private void FirstSetU()
    {
        tFighter[0] = new BaseMan();
        // Ids below 197 are minions; bosses use sprite_Boss offset by 197.
        if (which_isU < 197)
        {
            image_U_ManSprite.sprite = sprite_Minion[which_isU];
        }
        else
        {
            image_U_ManSprite.sprite = sprite_Boss[which_isU - 197];
        }

        tFighter[0].isPlayerMan = true;
        tFighter[0].HpMax = Man_HpMax[which_isU];
        tFighter[0].Hp = tFighter[0].HpMax;
        tFighter[0].Power = Man_Power[which_isU];
        tFighter[0].Attack_CD = Man_AttCD[which_isU];
        tFighter[0].Crt = Man_Crt[which_isU];
        tFighter[0].Evd = Man_Evd[which_isU];

        if (Man_Skill_0[which_isU] != null)
        {
            LearnSkill(tFighter[0], Man_Skill_0[which_isU]);
        }

        if (Man_Skill_1[which_isU] != null)
        {
            LearnSkill(tFighter[0], Man_Skill_1[which_isU]);
        }

        // Each upgrade level adds one unit; for example HP upgrade level 40 adds 40 to both max HP
        // and current HP through change_HPMax.
        int tXunLian_HpMax = XunLian_Lv[0];
        int tXunLian_Power = XunLian_Lv[1];
        int tXunLian_Crt = XunLian_Lv[2];
        int tXunLian_Evd = XunLian_Lv[3];

        change_HPMax(tFighter[0], tXunLian_HpMax);
        change_Power(tFighter[0], tXunLian_Power);
        change_Crt(tFighter[0], tXunLian_Crt);
        change_Evd(tFighter[0], tXunLian_Evd);

        // The slider max is set after the upgrades so the bar matches the final HpMax; energy
        // always fills to 1000, the big-attack threshold in ChangeEnergy.
        slider_Hp[0].maxValue = tFighter[0].HpMax;
        slider_Energy[0].maxValue = 1000;

        show_Hp(tFighter[0]);
        show_Energy(tFighter[0]);

        show_GuanQia();
    }

    /// <summary>
    /// Creates the hook dispatchers; the Spell_*_One methods call through these fields, so they
    /// must exist before any skill is learned.
    /// </summary>
    private void FirstSetSpell()
    {
        tSpell_FightStart = new Spell_FightStart();
        tSpell_WhenLearn = new Spell_WhenLearn();
        tSpell_EveryTime = new Spell_EveryTime();

        tSpell_AfterDam = new Spell_AfterDam();
        tSpell_AfterBeDam = new Spell_AfterBeDam();
        tSpell_ToDamChangeDam = new Spell_ToDamChangeDam();
        tSpell_BeDamChangeDam = new Spell_BeDamChangeDam();
        tSpell_AfterKill = new Spell_AfterKill();
        tSpell_AfterSpellBig = new Spell_AfterSpellBig();
        tSpell_WhenEnemyAtt = new Spell_WhenEnemyAtt();
    }

    /// <summary>
    /// Map 0 has 30 fights and gives enemies -200 HP and -1 power before level scaling; the last
    /// map has 50 fights with +50 HP and +2 power.
    /// </summary>
    private void FirstSetEnemySet_All()
    {
        tEnemySet_All.Add(new int[5] { 30, -200, -1, 25, 2 });
        tEnemySet_All.Add(new int[5] { 35, -150, -1, 30, 2 });
        tEnemySet_All.Add(new int[5] { 35, -100, 0, 30, 3 });
        tEnemySet_All.Add(new int[5] { 40, 0, 0, 35, 3 });
        tEnemySet_All.Add(new int[5] { 40, 0, 0, 35, 4 });
        tEnemySet_All.Add(new int[5] { 45, 0, 1, 40, 4 });
        tEnemySet_All.Add(new int[5] { 45, 0, 2, 45, 5 });
        tEnemySet_All.Add(new int[5] { 50, 50, 2, 50, 5 });
    }

    /// <summary>
    /// Level caps for the four upgrade tracks; click_XunLian refuses purchases at the cap.
    /// </summary>
    private void FirstSet_XunLianMaxLv()
    {
        XunLian_MaxLv[0] = 300;
        XunLian_MaxLv[1] = 5;
        XunLian_MaxLv[2] = 6;
        XunLian_MaxLv[3] = 6;
    }

    /// <summary>
    /// Hides the between-fight buttons while the fight runs; show_Learn turns them back on after a
    /// win, and click_LearnSkill shows Btn_StartFight again.
    /// </summary>
    public void click_StartFight()
    {
        Btn_StartFight.gameObject.SetActive(false);
        btn_ShowManAllSkill.gameObject.SetActive(false);
        btn_GiveUp.gameObject.SetActive(false);
        btn_Help.gameObject.SetActive(false);
        btn_Setting_inFight.gameObject.SetActive(false);
        close_Setting();

        StartFight();

        // Also closes the skill list panel in case it was open when the fight began.
        click_CloseShowManAllSkill();
    }

    /// <summary>
    /// The loops must start after FightIsEnd is cleared, because each Timer loop only reschedules
    /// while it is false.
    /// </summary>
    private void StartFight()
    {
        FightIsEnd = false;
        // The snapshot is taken before the fight-start hooks below change any stats.
        tPlayer_YuanBen = tFighter[0].Clone();

        // Each attack loop first waits one Attack_CD, so neither side strikes on the first frame.
        TimeByTime_Attack(tFighter[0], tFighter[1]);
        TimeByTime_Attack(tFighter[1], tFighter[0]);

        // Energy regeneration and the type 2 and type 3 skill hooks start for both fighters, the
        // player first.
        for (int i = 0; i < 2; i++)
        {
            TimeByTime_GetEnergy(tFighter[i]);

            Spell_FightStart_All(tFighter[i]);
            Spell_EveryTime_All(tFighter[i]);
        }
    }

    /// <summary>
    /// Builds the next enemy. It chooses a character other than the player's, copies its base stats
    /// and innate skills, adds the map's level scaling and random skills, then adds mid-boss or
    /// boss extras.
    /// </summary>
    private void beforeFight_SetE()
    {
        tFighter[1] = new BaseMan();
        tFighter[1].isPlayerMan = false;
        tFighter[1].Where = 1;

        int isWhich_Sprite = UnityEngine.Random.Range(0, sprite_Minion.Length);

        int[] tEnemySet_All_ThisMap = tEnemySet_All[tMap_Select];
        // The mid-boss is the fight at half the map length minus one, and the boss is the last
        // fight. On a 30-fight map that is EnemyLv 14 and 29; on a 35-fight map it is (int)17.5 -
        // 1 = 16 and 34.
        if (EnemyLv == (int)(tEnemySet_All_ThisMap[0] * 0.5f) - 1)
        {
            // Redraws until the enemy is not the player's own character; the character drawn is
            // marked as met, which lets the buy screen sell it.
            do
            {
                isWhich_Sprite = UnityEngine.Random.Range(0, sprite_Minion.Length);
            } while (isWhich_Sprite == which_isU);
            image_Enemy.sprite = sprite_Minion[isWhich_Sprite];
            If_Buy_tMan_Appear[isWhich_Sprite] = 1;
        }
        else if (EnemyLv == tEnemySet_All_ThisMap[0] - 1)
        {
            // Boss fights draw from the boss ids 197 to 246.
            do
            {
                isWhich_Sprite = UnityEngine.Random.Range(0, sprite_Boss.Length) + 197;
            } while (isWhich_Sprite == which_isU);
            If_Buy_tMan_Appear[isWhich_Sprite] = 1;
            image_Enemy.sprite = sprite_Boss[isWhich_Sprite - 197];
        }
        else
        {
            do
            {
                isWhich_Sprite = UnityEngine.Random.Range(0, sprite_Minion.Length);
            } while (isWhich_Sprite == which_isU);
            image_Enemy.sprite = sprite_Minion[isWhich_Sprite];
            If_Buy_tMan_Appear[isWhich_Sprite] = 1;
        }

        // Base stats come from the character table; Hp is only filled after the map bonuses below.
        tFighter[1].HpMax = Man_HpMax[isWhich_Sprite];
        tFighter[1].Power = Man_Power[isWhich_Sprite];
        tFighter[1].Attack_CD = Man_AttCD[isWhich_Sprite];
        tFighter[1].Crt = Man_Crt[isWhich_Sprite];
        tFighter[1].Evd = Man_Evd[isWhich_Sprite];

        if (Man_Skill_0[isWhich_Sprite] != null)
        {
            LearnSkill(tFighter[1], Man_Skill_0[isWhich_Sprite]);
        }

        if (Man_Skill_1[isWhich_Sprite] != null)
        {
            LearnSkill(tFighter[1], Man_Skill_1[isWhich_Sprite]);
        }

        // Map 0 at EnemyLv 10 on a 900 HP, power 9 character gives HpMax 900 - 200 + 10 × 25 = 950
        // and Power 9 - 1 + (10 / 5) × 2 = 12; integer division raises power only every five
        // levels.
        tFighter[1].HpMax += tEnemySet[1] + EnemyLv * tEnemySet[3];
        tFighter[1].Hp = tFighter[1].HpMax;
        tFighter[1].Power += tEnemySet[2] + EnemyLv / 5 * tEnemySet[4];

        // One random enemy-pool skill per two levels, so EnemyLv 10 learns 5; a repeated draw
        // raises that skill's level.
        for (int i = 0; i < EnemyLv / 2; i++)
        {
            LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
        }

        // From map 2 on, each of EnemyLv / 3 rolls has a (5 + 5 × map index)% chance of one more
        // skill, for example 15% per roll on map 2 and 40% on map 7.
        if (tMap_Select >= 2)
        {
            for (int i = 0; i < EnemyLv / 3; i++)
            {
                if (UnityEngine.Random.Range(0, 100) < 5 + tMap_Select * 5)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                }
            }
        }

        // Boss extras are added after the level skills, on top of the same base build.
        if (EnemyLv == (int)(tEnemySet_All_ThisMap[0] * 0.5f) - 1)
        {
            SetLittleBoss();
        }
        else if (EnemyLv == tEnemySet_All_ThisMap[0] - 1)
        {
            SetBoss();
        }

        // The slider max is set after every HP change above, so the enemy bar starts full.
        slider_Hp[1].maxValue = tFighter[1].HpMax;
        slider_Energy[1].maxValue = 1000;

        show_Hp(tFighter[1]);
        show_Energy(tFighter[1]);
    }

    /// <summary>
    /// Mid-boss: Skill_DaFuZengQiang plus 2 + map index extra enemy-pool skills, which is 2 on map
    /// 0 and 9 on map 7.
    /// </summary>
    private void SetLittleBoss()
    {
        LearnSkill(tFighter[1], new Skill_DaFuZengQiang());
        for (int i = 0; i < 2 + tMap_Select; i++)
        {
            LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
        }
    }

    /// <summary>
    /// Boss: +50 max HP per map number (50 on map 0, 400 on map 7) and Skill_DaFuZengQiang, then a
    /// fixed skill set chosen by map from map 1 on, or three and four legendary skills on maps 6
    /// and 7.
    /// </summary>
    private void SetBoss()
    {
        change_HPMax(tFighter[1], (tMap_Select + 1) * 50);
        LearnSkill(tFighter[1], new Skill_DaFuZengQiang());
        switch (tMap_Select)
        {
            case 1:
                LearnSkill(tFighter[1], new Skill_ChiLieDaZhao());
                break;
            case 2:
                LearnSkill(tFighter[1], new Skill_QiangLiGeDang());
                break;
            case 3:
                LearnSkill(tFighter[1], new Skill_WanMeiFanShe());
                break;
            case 4:
                LearnSkill(tFighter[1], new Skill_TongKuGanShou());
                break;
            case 5:
                LearnSkill(tFighter[1], new Skill_WanMeiFanShe());
                LearnSkill(tFighter[1], new Skill_TongKuGanShou());
                break;
            case 6:
                for (int i = 0; i < 3; i++)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
                }
                break;
            case 7:
                for (int i = 0; i < 4; i++)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
                }
                break;
        }
        // Two enemy-pool skills per map index: none on map 0, 14 on map 7.
        for (int i = 0; i < tMap_Select * 2; i++)
        {
            LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
        }
    }

    /// <summary>
    /// Resets the player's fight state for the next enemy: full HP, zero energy and zero Hurt. The
    /// stats themselves were already restored by FightWin.
    /// </summary>
    private void beforeFight_SetU()
    {
        tFighter[0].Hp = tFighter[0].HpMax;
        tFighter[0].Energy = 0;
        tFighter[0].Hurt = 0;

        show_Hp(tFighter[0]);
        show_Energy(tFighter[0]);
    }

    /// <summary>
    /// Self-rescheduling attack loop that waits the attacker's Attack_CD, attacks, then schedules
    /// itself again. The flag is checked only when scheduling, so a pending callback can still fire
    /// after the fight ends; CostHP drops its damage. A change to Attack_CD takes effect from the
    /// next wait.
    /// </summary>
    private void TimeByTime_Attack(BaseMan Atter, BaseMan BeAtter)
    {
        if (FightIsEnd == false)
        {
            Timer.Wait(Atter.Attack_CD, () =>
            {
                OneAttack(Atter, BeAtter);
                TimeByTime_Attack(Atter, BeAtter);
            });
        }
    }

    /// <summary>
    /// A normal hit deals the attacker's Power as type 0 damage, which CostHP can dodge or crit.
    /// The damage lands when the projectile arrives, but the energy gains and type 10 hooks below
    /// apply at once.
    /// </summary>
    public void OneAttack(BaseMan Atter, BaseMan BeAtter)
    {
        BaseDam tDam = new BaseDam();
        tDam.HowDam = Atter.Power;
        tDam.Type = 0;

        ManAttackOtherMan(Atter, BeAtter, tDam);
        // Attacking gives 4 energy and being attacked gives 1, on top of the passive regeneration.
        ChangeEnergy(Atter, 4);
        ChangeEnergy(BeAtter, 1);
        // Runs the defender's skills, with the defender passed as Speller.
        Spell_WhenEnemyAtt_All(BeAtter, Atter, tDam);
    }

    /// <summary>
    /// Passive energy gives 4 every 0.025 s, about 160 per second, so a fighter starting at 0
    /// reaches 1000 in about 6.25 s without other gains.
    /// </summary>
    private void TimeByTime_GetEnergy(BaseMan tMan)
    {
        if (FightIsEnd == false)
        {
            Timer.Wait(0.025, () =>
            {
                ChangeEnergy(tMan, 4);
                TimeByTime_GetEnergy(tMan);
            });
        }
    }

    /// <summary>
    /// Giving up is scored exactly as a loss, paying for the fights already won in this run.
    /// </summary>
    public void click_GiveUp()
    {
        close_Setting();

        FightLose();
    }

    /// <summary>
    /// Applies one hit to Coster from Damer. Type 0 hits can be dodged and can crit, while other
    /// types always land and never crit. Both sides' skills then adjust the damage, which is
    /// floored at 1, and HP is clamped at 0. A kill ends the fight instead of running the
    /// after-damage hooks.
    /// </summary>
    public void CostHP(BaseMan Coster, BaseMan Damer, BaseDam tDam)
    {
        if (FightIsEnd == false)
        {
            // Range(0, 100) yields 0 to 99, so Evd 30 dodges when the roll is below 30: a 30%
            // chance, at most 80% under change_Evd's cap.
            if (UnityEngine.Random.Range(0, 100) >= Coster.Evd || tDam.Type != 0)
            {
                // Crits and skill changes go into tDamer, the value from tDam.Clone(); the later
                // hooks receive tDamer.
                BaseDam tDamer = tDam.Clone();

                if (tDam.Type == 0)
                {
                    // Crit chance is Damer.Crt percent and triples the damage, so a power 9 hit
                    // becomes 27.
                    if (UnityEngine.Random.Range(0, 100) < Damer.Crt)
                    {
                        tDamer.HowDam *= 3;
                        tDamer.isCrt = true;
                    }
                }

                // Both sums are taken before either is applied. Example: 27 + 5 outgoing - 10
                // incoming = 22. A result of -3 would become 1.
                int toDamChange = Spell_ToDamChangeDam_All(Damer, Coster, tDamer);
                int beDamChange = Spell_BeDamChangeDam_All(Damer, Coster, tDamer);
                tDamer.HowDam += toDamChange;
                tDamer.HowDam -= beDamChange;
                if (tDamer.HowDam < 1)
                {
                    tDamer.HowDam = 1;
                }

                Coster.Hp -= tDamer.HowDam;

                // The number shown is the final damage after crit and modifiers.
                show_TMP_InMan(Coster, "-" + tDamer.HowDam, tDamer.isCrt);

                if (tDam.Type == 0)
                {
                    show_DamBoom_InMan(Coster, false);
                }
                else if (tDam.Type == 1)
                {
                    show_DamBoom_InMan(Coster, true);
                }

                if (Coster.Hp < 0)
                {
                    Coster.Hp = 0;
                }
                show_Hp(Coster);

                // Where 1 is the enemy, so its death is a win; any other side reaching 0 HP is a
                // loss.
                if (Coster.Hp <= 0)
                {
                    if (Coster.Where == 1)
                    {
                        FightWin();
                    }
                    else
                    {
                        FightLose();
                    }
                }
                else
                {
                    // The after-damage hooks run only when the target survives, the attacker's
                    // first, and they receive the modified damage.
                    Spell_AfterDam_All(Damer, Coster, tDamer);
                    Spell_AfterBeDam_All(Damer, Coster, tDamer);
                }
            }
            else
            {
                // A dodge shows a floating Miss and skips every damage hook.
                show_TMP_InMan(Coster, "Miss", false);
            }
        }
    }

    /// <summary>
    /// Ends a won fight. It restores the pre-fight player, runs its after-kill skills and advances
    /// EnemyLv. If fights remain it offers skills; otherwise it pays the map reward and returns to
    /// the main menu. The game is saved in both cases.
    /// </summary>
    private void FightWin()
    {
        FightIsEnd = true;
        tFighter[0] = tPlayer_YuanBen.Clone();
        // After-kill effects apply to the restored player, so they carry into the next fight.
        Spell_AfterKill_All(tFighter[0]);

        EnemyLv++;

        int[] tEnemySet_All_ThisMap = tEnemySet_All[tMap_Select];
        // EnemyLv now counts the wins, so reaching the map's fight count means the map is cleared.
        if (EnemyLv < tEnemySet_All_ThisMap[0])
        {
            show_Learn();

            // Progress is tracked only on the frontier map.
            if (tMap_Select == tMap_ZuiQian)
                tMapPass_ZuiQian++;

            play_Sound_FightWin();
        }
        else
        {
            // First clear of the frontier map. On map 0 with 30 fights the reward is 30 × 20 + 30
            // × 0 + 100 = 700 gold, and the next map is unlocked and selected.
            if (tMap_Select == tMap_ZuiQian)
            {
                if (tMap_ZuiQian < 7)
                {
                    int tGold_get = EnemyLv * 20 + EnemyLv * (tMap_Select * 3) + (tMap_Select + 1) * 100;
                    tGold += tGold_get;
                    tMap_ZuiQian++;
                    tMapPass_ZuiQian = 0;
                    tMap_Select++;
                    show_News("通关！已解锁新地图\n金币 + " + tGold_get+"\n解锁了新技能！");
                    image_Main.gameObject.SetActive(true);
                    show_MapName();
                }
                else if (tMap_ZuiQian == 7)
                {
                    // Clearing map 7 adds 2000: with 50 fights that is 1000 + 1050 + 800 + 2000 =
                    // 4850. tMap_ZuiQian then becomes 8, which no map index equals, so later runs
                    // on any map get the replay reward.
                    int tGold_get = EnemyLv * 20 + EnemyLv * (tMap_Select * 3) + (tMap_Select + 1) * 100 + 2000;
                    tGold += tGold_get;
                    tMap_ZuiQian++;
                    show_News("全通关！\n金币 + " + tGold_get);
                    image_Main.gameObject.SetActive(true);
                    show_MapName();
                }
            }
            else
            {
                // A replay of an earlier map pays a smaller base: map 2 with 35 fights gives 35 ×
                // 20 + 35 × 6 + 60 = 970.
                int tGold_get = EnemyLv * 20 + EnemyLv * (tMap_Select * 3) + (tMap_Select + 1) * 20;
                tGold += tGold_get;
                show_News("通关！\n金币 + " + tGold_get);
                image_Main.gameObject.SetActive(true);
                show_MapName();
            }


            play_Sound_Gold();
            play_Sound_MapWin();

            // Fight music gives way to menu music only when the map is over; between fights it
            // keeps playing.
            tSound_BGM_Fight.Stop();
            play_Sound_BGM_Main();
        }
        Save();
    }

    /// <summary>
    /// Ends the run with gold for the fights won: 15 plus 3 × map index per win, so 10 wins on map
    /// 1 give 150 + 30 = 180.
    /// </summary>
    private void FightLose()
    {
        FightIsEnd = true;
        int tGold_get = EnemyLv * 15 + EnemyLv * (tMap_Select * 3);
        tGold += tGold_get;
        show_News("再接再厉!\n\n金币 + " + tGold_get);
        image_Main.gameObject.SetActive(true);
        show_MapName();
        play_Sound_Gold();
        Save();

        tSound_BGM_Fight.Stop();
        play_Sound_BGM_Main();
    }

    /// <summary>
    /// Heals, but Hurt is spent first. With Hurt 30, a heal of 50 clears Hurt and restores 20 HP. A
    /// heal of 20 only lowers Hurt to 10 and shows no text. HP is then capped at HpMax.
    /// </summary>
    public void HealHP(BaseMan Healer, int healHow)
    {
        if (FightIsEnd == false)
        {
            if (Healer.Hurt >= healHow)
            {
                Healer.Hurt -= healHow;
            }
            else
            {
                healHow -= Healer.Hurt;
                Healer.Hurt = 0;

                Healer.Hp += healHow;

                
                show_TMP_InMan(Healer, "+" + healHow, false);

                if (Healer.Hp > Healer.HpMax)
                {
                    Healer.Hp = Healer.HpMax;
                }
                show_Hp(Healer);
            }
        }
    }

    /// <summary>
    /// Adds energy, and at 1000 or more spends 600 on a big attack of 200 + 10 × Power type 1
    /// damage, 290 at power 9. The rest stays, so 1003 leaves 403 and the next big attack needs
    /// about 600 more. Being an if rather than a loop, one call fires at most one big attack.
    /// </summary>
    public void ChangeEnergy(BaseMan tMan, int how)
    {
        tMan.Energy += how;
        show_Energy(tMan);
        if (tMan.Energy >= 1000)
        {
            tMan.Energy -= 600;

            BaseDam tDam = new BaseDam();
            tDam.HowDam = 200 + tMan.Power * 10;
            tDam.Type = 1;
            // Type 1 damage is never dodged and shows the large burst in CostHP; the type 9 hooks
            // run at launch, before the projectile lands.
            ManAttackOtherMan_BigAtt(tMan, GetThe_DuiShou(tMan), tDam);
            Spell_AfterSpellBig_All(tMan, GetThe_DuiShou(tMan), tDam);

            show_Energy(tMan);
        }
    }

    /// <summary>
    /// Moves max HP and current HP by the same amount, floors both at 10 and resizes that side's
    /// bar.
    /// </summary>
    public void change_HPMax(BaseMan tMan, int how)
    {
        tMan.HpMax += how;
        tMan.Hp += how;

        if (tMan.HpMax <= 10)
        {
            tMan.HpMax = 10;
        }
        if (tMan.Hp <= 10)
        {
            tMan.Hp = 10;
        }

        slider_Hp[tMan.Where].maxValue = tMan.HpMax;

        show_Hp(tMan);
    }

    /// <summary>
    /// Power never drops below 1.
    /// </summary>
    public void change_Power(BaseMan tMan,int how)
    {
        tMan.Power += how;
        if (tMan.Power < 1)
        {
            tMan.Power = 1;
        }
    }

    /// <summary>
    /// The attack interval is floored at 0.02 s, so a fighter makes at most 50 normal attacks a
    /// second.
    /// </summary>
    public void change_AttCD(BaseMan tMan,double how)
    {
        tMan.Attack_CD += how;

        if(tMan.Attack_CD < 0.02)
        {
            tMan.Attack_CD = 0.02;
        }
    }

    /// <summary>
    /// Crit is floored at 0 with no upper cap; at 100 or more every normal hit crits.
    /// </summary>
    public void change_Crt(BaseMan tMan,int how)
    {
        tMan.Crt += how;
        if (tMan.Crt<0)
        {
            tMan.Crt = 0;
        }
    }

    /// <summary>
    /// Evasion is held between 0 and 80, so no fighter dodges more than 80% of normal hits.
    /// </summary>
    public void change_Evd(BaseMan tMan,int how)
    {
        tMan.Evd += how;

        if(tMan.Evd < 0)
        {
            tMan.Evd = 0;
        }

        if (tMan.Evd > 80)
        {
            tMan.Evd = 80;
        }
    }

    /// <summary>
    /// Hurt is floored at 0; HealHP spends it before restoring HP.
    /// </summary>
    public void change_Hurt(BaseMan tMan,int how)
    {
        tMan.Hurt += how;
        if (tMan.Hurt<0)
        {
            tMan.Hurt = 0;
        }
    }

    /// <summary>
    /// Timed change: applies how now and applies -how after howTime seconds through Timer, even if
    /// the fight has ended by then.
    /// </summary>
    public void change_Power_InTime(BaseMan tMan,int how,double howTime)
    {
        change_Power(tMan, how);
        Timer.Wait(howTime, () =>
        {
            change_Power(tMan, -how);
        });
    }

    public void change_AttCD_InTime(BaseMan tMan, double how, double howTime)
    {
        change_AttCD(tMan, how);
        Timer.Wait(howTime, () =>
        {
            change_AttCD(tMan, -how);
        });
    }

    public void change_Crt_InTime(BaseMan tMan, int how,double howTime)
    {
        change_Crt(tMan, how);
        Timer.Wait(howTime, () =>
        {
            change_Crt(tMan, -how);
        });
    }

    /// <summary>
    /// The bonus is trimmed first so the timed removal takes back what was really added: Evd 70
    /// with how 20 becomes how 10, reaching 80 and later returning to 70.
    /// </summary>
    public void change_Evd_InTime(BaseMan tMan, int how, double howTime)
    {
        if(tMan.Evd + how > 80)
        {
            how = 80 - tMan.Evd;
        }
        change_Evd(tMan, how);
        Timer.Wait(howTime, () =>
        {
            change_Evd(tMan, -how);
        });
    }

    public void change_Hurt_InTime(BaseMan tMan,int how,double howTime)
    {
        change_Hurt(tMan, how);
        Timer.Wait(howTime, () =>
        {
            change_Hurt(tMan, -how);
        });
    }

    /// <summary>
    /// Each Spell_*_All walks one fighter's skills and passes those whose Type matches the hook, or
    /// Type -1 which matches every hook. Types map 1 to WhenLearn, 2 FightStart, 3 EveryTime, 4
    /// AfterDam, 5 AfterBeDam, 6 ToDamChangeDam, 7 BeDamChangeDam, 8 AfterKill, 9 AfterSpellBig and
    /// 10 WhenEnemyAtt.
    /// </summary>
    public void Spell_WhenLearn_All(BaseMan tMan)
    {
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            if (tMan.Skills[i] != null)
            {
                if (tMan.Skills[i].Type == 1 || tMan.Skills[i].Type == -1)
                {
                    Spell_WhenLearn_One(tMan.Skills[i], tMan);
                }
            }
        }
    }

    /// <summary>
    /// Unlike the other _One methods, this one checks Type itself, because LearnSkill calls it
    /// directly for every skill learned.
    /// </summary>
    public void Spell_WhenLearn_One(BaseSkill tSkill, BaseMan tMan)
    {
        if (tSkill.Type == 1 || tSkill.Type == -1)
        {
            tSpell_WhenLearn.Action(this, tSkill, tMan);
        }
    }

    public void Spell_FightStart_All(BaseMan tMan)
    {
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            if (tMan.Skills[i] != null)
            {
                if (tMan.Skills[i].Type == 2 || tMan.Skills[i].Type == -1)
                {
                    Spell_FightStart_One(tMan.Skills[i], tMan);
                }
            }
        }
    }

    public void Spell_FightStart_One(BaseSkill tSkill, BaseMan tMan)
    {
        tSpell_FightStart.Action(this, tSkill, tMan);
    }

    public void Spell_EveryTime_All(BaseMan tMan)
    {
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            if (tMan.Skills[i] != null)
            {
                if (tMan.Skills[i].Type == 3 || tMan.Skills[i].Type == -1)
                {
                    Spell_EveryTime_One(tMan.Skills[i], tMan);
                }
            }
        }
    }

    public void Spell_EveryTime_One(BaseSkill tSkill, BaseMan tMan)
    {
        tSpell_EveryTime.Action(this, tSkill, tMan);
    }

    public void Spell_AfterDam_All(BaseMan Damer,BaseMan BeDamer,BaseDam tDam)
    {
        for (int i = 0; i < Damer.Skills.Count; i++)
        {
            if (Damer.Skills[i] != null)
            {
                if (Damer.Skills[i].Type == 4 || Damer.Skills[i].Type == -1)
                {
                    Spell_AfterDam_One(Damer.Skills[i], Damer, BeDamer, tDam);
                }
            }
        }
    }

    public void Spell_AfterDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSpell_AfterDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    public void Spell_AfterBeDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        for (int i = 0; i < BeDamer.Skills.Count; i++)
        {
            if (BeDamer.Skills[i] != null)
            {
                if (BeDamer.Skills[i].Type == 5 || BeDamer.Skills[i].Type == -1)
                {
                    Spell_AfterBeDam_One(BeDamer.Skills[i], Damer, BeDamer, tDam);
                }
            }
        }
    }

    public void Spell_AfterBeDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSpell_AfterBeDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Sums the attacker's type 6 results into one value, which CostHP adds to the damage.
    /// </summary>
    public int Spell_ToDamChangeDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int howChange = 0;
        for (int i = 0; i < Damer.Skills.Count; i++)
        {
            if (Damer.Skills[i] != null)
            {
                if (Damer.Skills[i].Type == 6 || Damer.Skills[i].Type == -1)
                {
                    howChange += Spell_ToDamChangeDam_One(Damer.Skills[i], Damer, BeDamer, tDam);
                }
            }
        }

        return howChange;
    }

    public int Spell_ToDamChangeDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        return tSpell_ToDamChangeDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Sums the defender's type 7 results, which CostHP subtracts from the damage.
    /// </summary>
    public int Spell_BeDamChangeDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int howChange = 0;
        for (int i = 0; i < BeDamer.Skills.Count; i++)
        {
            if (BeDamer.Skills[i] != null)
            {
                if (BeDamer.Skills[i].Type == 7 || BeDamer.Skills[i].Type == -1)
                {
                    howChange += Spell_BeDamChangeDam_One(BeDamer.Skills[i], Damer, BeDamer, tDam);
                }
            }
        }

        return howChange;
    }

    public int Spell_BeDamChangeDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        return tSpell_BeDamChangeDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    public void Spell_AfterKill_All(BaseMan tMan)
    {
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            if (tMan.Skills[i] != null)
            {
                if (tMan.Skills[i].Type == 8 || tMan.Skills[i].Type == -1)
                {
                    Spell_AfterKill_One(tMan.Skills[i], tMan);
                }
            }
        }
    }

    public void Spell_AfterKill_One(BaseSkill tSkill, BaseMan tMan)
    {
        tSpell_AfterKill.Action(this, tSkill, tMan);
    }

    public void Spell_AfterSpellBig_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        for (int i = 0; i < Damer.Skills.Count; i++)
        {
            if (Damer.Skills[i] != null)
            {
                if (Damer.Skills[i].Type == 9 || Damer.Skills[i].Type == -1)
                {
                    Spell_AfterSpellBig_One(Damer.Skills[i], Damer, BeDamer, tDam);
                }
            }
        }
    }

    public void Spell_AfterSpellBig_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSpell_AfterSpellBig.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Speller is the fighter being attacked and BeSpeller its attacker.
    /// </summary>
    public void Spell_WhenEnemyAtt_All(BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        for (int i = 0; i < Speller.Skills.Count; i++)
        {
            if (Speller.Skills[i] != null)
            {
                if (Speller.Skills[i].Type == 10 || Speller.Skills[i].Type == -1)
                {
                    Spell_WhenEnemyAtt_One(Speller.Skills[i], Speller, BeSpeller, tDam);
                }
            }
        }
    }

    public void Spell_WhenEnemyAtt_One(BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        tSpell_WhenEnemyAtt.Action(this, tSkill, Speller, BeSpeller, tDam);
    }

    /// <summary>
    /// Fills the three offers and shows them, re-enabling the between-fight buttons that
    /// click_StartFight hid.
    /// </summary>
    private void show_Learn()
    {
        makeLearnSkill();

        image_LearnSkill.gameObject.SetActive(true);

        for (int i = 0; i < 3; i++)
        {
            text_LearnSkill_Info[i].text = tLearnSkills[i].Info;
        }

        btn_ShowManAllSkill.gameObject.SetActive(true);
        btn_GiveUp.gameObject.SetActive(true);
        btn_Help.gameObject.SetActive(true);
        btn_Setting_inFight.gameObject.SetActive(true);
    }

    /// <summary>
    /// Draws three offers with distinct names. When EnemyLv equals half the fight count (15 on a
    /// 30-fight map) on map 2 or later, the draws come from the legendary pool; otherwise they come
    /// from allLearnSkill. A draw repeating an earlier slot's name is redrawn from the same pool.
    /// </summary>
    private void makeLearnSkill()
    {
        int[] tEnemySet_All_ThisMap = tEnemySet_All[tMap_Select];
        for (int i = 0; i < 3; i++)
        {
            // FightWin has already counted the win, so EnemyLv is one past the mid-boss fight.
            if (EnemyLv == (int)(tEnemySet_All_ThisMap[0] * 0.5f))
            {
                if (tMap_Select >= 2)
                {
                    tLearnSkills[i] = tGiveLearnSkill_Legend(tFighter[0]);
                }
                else
                {
                    tLearnSkills[i] = tGiveLearnSkill(tFighter[0]);
                }
            }
            else
            {
                tLearnSkills[i] = tGiveLearnSkill(tFighter[0]);
            }
            // check_tGiveLearnSkill_ifHaveSame only compares against slots before i.
            while (!check_tGiveLearnSkill_ifHaveSame(tLearnSkills[i], i))
            {
                if (EnemyLv == (int)(tEnemySet_All_ThisMap[0] * 0.5f))
                {
                    if (tMap_Select >= 2)
                    {
                        tLearnSkills[i] = tGiveLearnSkill_Legend(tFighter[0]);
                    }
                    else
                    {
                        tLearnSkills[i] = tGiveLearnSkill(tFighter[0]);
                    }
                }
                else
                {
                    tLearnSkills[i] = tGiveLearnSkill(tFighter[0]);
                }
            }
        }
    }

    /// <summary>
    /// The chosen skill is learned, then the next enemy is built before the player is reset; the
    /// fight itself waits for Btn_StartFight.
    /// </summary>
    public void click_LearnSkill(int which)
    {
        LearnSkill(tFighter[0], tLearnSkills[which]);

        image_LearnSkill.gameObject.SetActive(false);

        Btn_StartFight.gameObject.SetActive(true);

        show_GuanQia();

        beforeFight_SetE();
        beforeFight_SetU();
    }

    /// <summary>
    /// Skills are matched by Name. A new one is added as tSkill.Clone(), and a known one has its
    /// stored entry's Lv raised by one. Either way the learn hook runs with the passed tSkill, not
    /// with the stored entry.
    /// </summary>
    private void LearnSkill(BaseMan tMan, BaseSkill tSkill)
    {
        int isHave = -1;
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            if (tMan.Skills[i].Name == tSkill.Name)
            {
                isHave = i;
            }
        }

        if (isHave == -1)
        {
            tMan.Skills.Add(tSkill.Clone());
            Spell_WhenLearn_One(tSkill, tMan);
        }
        else
        {
            tMan.Skills[isHave].Lv++;
            Spell_WhenLearn_One(tSkill, tMan);
        }
    }

    /// <summary>
    /// Draws until the skill is not already at MaxLv on tMan; a skill tMan lacks is always
    /// accepted.
    /// </summary>
    private BaseSkill tGiveLearnSkill(BaseMan tMan)
    {
        BaseSkill tSkill;
        do
        {
            tSkill = allLearnSkill[UnityEngine.Random.Range(0, allLearnSkill.Count)].Clone();
        } while (check_tGiveLearnSkillMaxLv(tMan, tSkill) == false);
        return tSkill;
    }

    private BaseSkill tGiveLearnSkill_Legend(BaseMan tMan)
    {
        BaseSkill tSkill;
        do
        {
            tSkill = allLearnSkill_Legend[UnityEngine.Random.Range(0, allLearnSkill_Legend.Count)].Clone();
        } while (check_tGiveLearnSkillMaxLv(tMan, tSkill) == false);
        return tSkill;
    }

    private BaseSkill tGiveLearnSkill_E(BaseMan tMan)
    {
        BaseSkill tSkill;
        do
        {
            tSkill = allLearnSkill_E[UnityEngine.Random.Range(0, allLearnSkill_E.Count)].Clone();
        } while (check_tGiveLearnSkillMaxLv(tMan, tSkill) == false);
        return tSkill;
    }

    /// <summary>
    /// Rejects a skill only when tMan holds one with the same Name whose Lv has reached MaxLv.
    /// </summary>
    private bool check_tGiveLearnSkillMaxLv(BaseMan tMan, BaseSkill tSkill)
    {
        int isHave = -1;
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            if (tMan.Skills[i].Name == tSkill.Name)
            {
                isHave = i;
            }
        }

        if (isHave != -1)
        {
            if (tMan.Skills[isHave].Lv >= tMan.Skills[isHave].MaxLv)
            {
                return false;
            }

            return true;
        }

        return true;
    }

    /// <summary>
    /// Slot 0 always passes; slot 1 must differ from slot 0 by name, and slot 2 from both.
    /// </summary>
    private bool check_tGiveLearnSkill_ifHaveSame(BaseSkill tSkill, int isWhich)
    {
        if (isWhich == 1)
        {
            if (tSkill.Name == tLearnSkills[0].Name)
            {
                return false;
            }
        }
        else if (isWhich == 2)
        {
            if (tSkill.Name == tLearnSkills[0].Name || tSkill.Name == tLearnSkills[1].Name)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The opponent is found from Where: side 0 faces tFighter[1], and any other side faces
    /// tFighter[0].
    /// </summary>
    public BaseMan GetThe_DuiShou(BaseMan tMan)
    {
        if (tMan.Where == 0)
        {
            return tFighter[1];
        }
        else
        {
            return tFighter[0];
        }
    }

    /// <summary>
    /// Spawns the normal-attack projectile at one of the two points beside the attacker and spins
    /// it. It flies 0.7 s to a random point within ±70 x and ±80 y of the target's centre, and
    /// damage applies on arrival. Integer Random.Range excludes its upper bound, hence 71 and 81.
    /// </summary>
    public void ManAttackOtherMan(BaseMan tAtter, BaseMan tBeAtter, BaseDam tDam)
    {
        Image tAttack = Instantiate<Image>(pf_Attack);
        tAttack.transform.SetParent(tCanvas.transform);
        tAttack.transform.SetAsLastSibling();

        RectTransform tRectTransform = tAttack.GetComponent<RectTransform>();
        tRectTransform.localScale = new UnityEngine.Vector2(1, 1);

        if (tAtter.isPlayerMan == true)
        {
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                tRectTransform.localPosition = Vector2_Man_Att[0];
            }
            else
            {
                tRectTransform.localPosition = Vector2_Man_Att[1];
            }
        }
        else
        {
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                tRectTransform.localPosition = Vector2_Man_Att[2];
            }
            else
            {
                tRectTransform.localPosition = Vector2_Man_Att[3];
            }
        }

        // The rotation loops forever, so it is killed when the projectile is destroyed.
        var tween = tRectTransform.DOLocalRotate(new Vector3(0, 0, 180), 0.1f, RotateMode.Fast).SetLoops(-1);

        tRectTransform.DOLocalMove(new UnityEngine.Vector2(Vector2_Man[tBeAtter.Where].x + UnityEngine.Random.Range(-70, 71), Vector2_Man[tBeAtter.Where].y + UnityEngine.Random.Range(-80, 81)), 0.7f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            CostHP(tBeAtter, tAtter, tDam);
            // The projectile stays 0.1 s after impact before its tween is killed and the object
            // destroyed.
            Timer.Wait(0.1f, () =>
            {
                tween.Kill();
                Destroy(tAttack.gameObject);
            });
        });

        // Per-instance sound: 0.2 quieter than the prefab volume set by Music_ValueChangeCheck_2,
        // with a random pitch from 0.8 to 1.2.
        tAttack.GetComponent<AudioSource>().volume -= 0.2f;
        tAttack.GetComponent<AudioSource>().pitch = UnityEngine.Random.Range(0.8f,1.2f);
    }

    /// <summary>
    /// Big attack: same flow as a normal hit, but red, twice the size, launched from the attacker's
    /// centre, slower at 1 s and landing within ±30 x and ±40 y of the target.
    /// </summary>
    public void ManAttackOtherMan_BigAtt(BaseMan tAtter, BaseMan tBeAtter, BaseDam tDam)
    {
        Image tAttack = Instantiate<Image>(pf_Attack);
        tAttack.transform.SetParent(tCanvas.transform);
        tAttack.transform.SetAsLastSibling();

        tAttack.color = Color.red;

        RectTransform tRectTransform = tAttack.GetComponent<RectTransform>();
        tRectTransform.localScale = new UnityEngine.Vector2(2, 2);
        tRectTransform.localPosition = Vector2_Man[tAtter.Where];

        var tween = tRectTransform.DOLocalRotate(new Vector3(0, 0, 180), 0.1f, RotateMode.Fast).SetLoops(-1);

        tRectTransform.DOLocalMove(new UnityEngine.Vector2(Vector2_Man[tBeAtter.Where].x + UnityEngine.Random.Range(-30, 31), Vector2_Man[tBeAtter.Where].y + UnityEngine.Random.Range(-40, 41)), 1f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            CostHP(tBeAtter, tAtter, tDam);
            Timer.Wait(0.1f, () =>
            {
                tween.Kill();
                Destroy(tAttack.gameObject);
            });
        });

        // A negative pitch makes Unity play the clip backwards.
        tAttack.GetComponent<AudioSource>().pitch = -1f;
    }

    /// <summary>
    /// Floating text over a fighter at a random offset of up to ±65; it rises 40 units over 1 s and
    /// is then destroyed, and crits also grow to 1.4× scale.
    /// </summary>
    public void show_TMP_InMan(BaseMan tMan, string tSay,bool isCrt)
    {
        TextMeshProUGUI tDam = Instantiate(pf_InManFlyTMP);
        tDam.transform.SetParent(tCanvas.transform);
        tDam.transform.SetAsLastSibling();
        tDam.text = tSay;

        RectTransform tRectTransform = tDam.GetComponent<RectTransform>();
        tRectTransform.localScale = new UnityEngine.Vector2(1, 1);

        if (isCrt)
        {
            tRectTransform.DOScale(new UnityEngine.Vector2(1.4f, 1.4f),0.7f);
        }

        float x, y;
        x = Vector2_Man[tMan.Where].x + UnityEngine.Random.Range(-65, 66);
        y = Vector2_Man[tMan.Where].y + UnityEngine.Random.Range(-65, 66);

        tRectTransform.localPosition = new UnityEngine.Vector2(x, y);
        tRectTransform.DOLocalMove(new UnityEngine.Vector2(x, y + 40), 1f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            Destroy(tDam.gameObject);
        });
    }

    /// <summary>
    /// Impact burst that grows from 0.3× to 1×, or to 2× for big attacks, over 0.5 s and is then
    /// destroyed.
    /// </summary>
    public void show_DamBoom_InMan(BaseMan tMan, bool ifBig)
    {
        Image tDam = Instantiate<Image>(pf_DamBoom);
        tDam.transform.SetParent(tCanvas.transform);
        tDam.transform.SetAsLastSibling();

        RectTransform tRectTransform = tDam.GetComponent<RectTransform>();
        tRectTransform.localScale = new UnityEngine.Vector2(0.3f, 0.3f);

        float x, y;
        x = Vector2_Man[tMan.Where].x + UnityEngine.Random.Range(-65, 66);
        y = Vector2_Man[tMan.Where].y + UnityEngine.Random.Range(-65, 66);

        tRectTransform.localPosition = new UnityEngine.Vector2(x, y);

        UnityEngine.Vector2 endV = new UnityEngine.Vector2(1, 1);
        if (ifBig)
        {
            endV = new UnityEngine.Vector2(2, 2);
        }
        tRectTransform.DOScale(endV, 0.5f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            Destroy(tDam.gameObject);
        });
        tDam.GetComponent<AudioSource>().pitch = UnityEngine.Random.Range(0.8f, 1.2f);
    }

    /// <summary>
    /// UI lookups use Where as the index, so a fighter's Where must be 0 or 1.
    /// </summary>
    private void show_Hp(BaseMan tMan)
    {
        slider_Hp[tMan.Where].value = tMan.Hp;
        text_Hp[tMan.Where].text = tMan.Hp + " / " + tMan.HpMax;
    }

    private void show_Energy(BaseMan tMan)
    {
        slider_Energy[tMan.Where].value = tMan.Energy;
    }

    /// <summary>
    /// Shows the 1-based fight number, so EnemyLv 0 on a 30-fight map reads 1/30.
    /// </summary>
    private void show_GuanQia()
    {
        int[] tEnemySet_All_ThisMap = tEnemySet_All[tMap_Select];
        TMP_GuanQia.text = (EnemyLv + 1) + "/" + tEnemySet_All_ThisMap[0];
    }

    /// <summary>
    /// News popup centred on the canvas and scaled up from 0.3. It is destroyed after 1.5 s plus
    /// 0.1 s per character, so a 20-character message stays 3.5 s.
    /// </summary>
    public void show_News(string tNews)
    {
        Image image_News = Instantiate(pf_image_News);
        image_News.transform.SetParent(tCanvas.transform);
        image_News.transform.SetAsLastSibling();
        
        RectTransform tRectTransform = image_News.GetComponent<RectTransform>();
        tRectTransform.localPosition = new UnityEngine.Vector2(0, 0);
        tRectTransform.localScale = new UnityEngine.Vector2(0.3f, 0.3f);

        image_News.GetComponent<SelfUI_News>().text_News.text = tNews;

        tRectTransform.DOScale(new UnityEngine.Vector2(1f, 1f), 0.3f);

        
        float showTime = 1.5f + tNews.Length * 0.1f;
        Destroy(image_News.gameObject, showTime);
    }
    
    /// <summary>
    /// Toggle; old tiles are cleared first, so reopening never duplicates them.
    /// </summary>
    public void click_show_ManAllSkill()
    {
        cleanManAllSkill();
        if (!ifShowingManAllSkill)
        {
            show_ManAllSkill(tFighter[0]);
        }
        else
        {
            click_CloseShowManAllSkill();
        }
    }
    
    private void showMan_ShuXing(BaseMan tMan)
    {
        text_ManShuXing[0].text = tMan.HpMax.ToString();
        text_ManShuXing[1].text = tMan.Power.ToString();
        text_ManShuXing[2].text = tMan.Attack_CD + "s";
        text_ManShuXing[3].text = tMan.Crt.ToString();
        text_ManShuXing[4].text = tMan.Evd.ToString();
    }

    /// <summary>
    /// Tiles sit four per row at 120 units each, plus 30. Nine skills give two full rows (240), one
    /// partial row (120) and 30, for a height of 390.
    /// </summary>
    private void show_ManAllSkill(BaseMan tMan)
    {
        ifShowingManAllSkill = true;
        showMan_ShuXing(tMan);
        Image_ManAllSkill.gameObject.SetActive(true);
        images_AllSkillInfo = new List<Image>();
        for (int i = 0; i < tMan.Skills.Count; i++)
        {
            Add_ManOneSkillInfo(tMan, tMan.Skills[i]);
        }

        int y2 = 0;
        if (tMan.Skills.Count % 4 > 0)
        {
            y2 = 120;
        }
        Content_ManAllSkill.GetComponent<RectTransform>().sizeDelta = new UnityEngine.Vector2(550, y2 + 30 + (120 * (tMan.Skills.Count / 4)));
    }

    private void Add_ManOneSkillInfo(BaseMan tMan, BaseSkill tSkill)
    {
        Image image_AllSkillInfo = Instantiate(pf_Image_ManSkillInfo);
        image_AllSkillInfo.transform.SetParent(Content_ManAllSkill.transform);
        image_AllSkillInfo.GetComponent<SkillInfo_SelfUI>().text_Name.text = tSkill.Name;
        string tLv = "Lv " + tSkill.Lv;
        // A MaxLv of 999 or more counts as uncapped and is shown without the /max part.
        if (tSkill.MaxLv < 999)
        {
            tLv += "/" + tSkill.MaxLv;
        }
        image_AllSkillInfo.GetComponent<SkillInfo_SelfUI>().text_Lv.text = tLv;
        image_AllSkillInfo.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(1, 1);
        // The listener captures this tile's skill, so clicking shows that skill's info.
        image_AllSkillInfo.GetComponent<Button>().onClick.AddListener(() =>
        {
            click_Skill_ShowSkillInfo(tSkill);
        });
        images_AllSkillInfo.Add(image_AllSkillInfo);
    }
    
    public void click_CloseShowManAllSkill()
    {
        ifShowingManAllSkill = false;
        cleanManAllSkill();
        Image_ManAllSkill.gameObject.SetActive(false);
    }

    private void cleanManAllSkill()
    {
        for (int i = 0; i < images_AllSkillInfo.Count; i++)
        {
            Destroy(images_AllSkillInfo[i].gameObject);
        }
        images_AllSkillInfo.Clear();
        text_SkillInfo.text = "可以点击一个来查看详情";
    }

    /// <summary>
    /// setInfo is called first so the skill rebuilds Info before it is shown.
    /// </summary>
    public void click_Skill_ShowSkillInfo(BaseSkill tSkill)
    {
        tSkill.setInfo();
        text_SkillInfo.text = tSkill.Info;
    }

    /// <summary>
    /// The frontier map shows this run's wins, and earlier maps show full progress. Maps above it
    /// show a text label and a black picture, and click_Map_Start refuses them.
    /// </summary>
    public void show_MapName()
    {
        text_Map_Name.text = "第 " + (tMap_Select + 1) + " 世界";

        image_World.sprite = sprite_World[tMap_Select];
        
        int[] tEnemySet_All_ThisMap = tEnemySet_All[tMap_Select];
        if (tMap_Select == tMap_ZuiQian)
        {
            text_MapPass.text = tMapPass_ZuiQian + "/" + tEnemySet_All_ThisMap[0];
            image_World.color = Color.white;
        }
        else if(tMap_Select < tMap_ZuiQian)
        {
            text_MapPass.text = tEnemySet_All_ThisMap[0] + "/" + tEnemySet_All_ThisMap[0];
            image_World.color = Color.white;
        }
        else
        {
            text_MapPass.text = "锁定";
            image_World.color = Color.black;
        }
    }

    public void click_World()
    {
        close_AllMainScene();
    }

    /// <summary>
    /// Clamped to the last map; locked maps can still be browsed.
    /// </summary>
    public void click_Map_Add()
    {
        tMap_Select++;
        if (tMap_Select > tEnemySet_All.Count - 1)
        {
            tMap_Select = tEnemySet_All.Count - 1;
        }
        show_MapName();
    }

    public void click_Map_Min()
    {
        tMap_Select--;
        if (tMap_Select < 0)
        {
            tMap_Select = 0;
        }
        show_MapName();
    }

    /// <summary>
    /// Starts a run on an unlocked map: builds a fresh player, rebuilds the three skill pools,
    /// resets progress and saves. The pools grow with tMap_Select, so they must be built after the
    /// selection. Map 0 goes straight to the skill offer; later maps first show the max-HP ad
    /// prompt, whose yes and no paths both end in show_Learn.
    /// </summary>
    public void click_Map_Start()
    {
        if (tMap_Select <= tMap_ZuiQian)
        {
            FirstSetU();
            FirstSet_AllLearnSkill();
            FirstSet_AllLearnSkill_E();
            FirstSet_AllLearnSkill_Legend();
            EnemyLv = 0;
            tMapPass_ZuiQian = 0;

            // Shares the row array itself; no code here writes into these rows after
            // FirstSetEnemySet_All.
            tEnemySet = tEnemySet_All[tMap_Select];

            Save();
            image_Main.gameObject.SetActive(false);

            close_Setting();
            btn_if_HaveWatchAd_ReadomLearn.gameObject.SetActive(true);

            // No enemy exists yet, because beforeFight_SetE runs only after the first skill is
            // learned, so the enemy bar shows a placeholder.
            slider_Hp[1].value = slider_Hp[1].maxValue;
            slider_Energy[1].value = 0;

            text_Hp[1].text = "即将启程";

            image_Enemy.sprite = sprite_MapIcon;
            show_GuanQia();

            if (tMap_Select >= 1)
            {
                Show_Image_FirstADS();
            }
            else
            {
                show_Learn();
            }

            tSound_BGM_Main.Stop();
            play_Sound_BGM_Fight();
        }
        else
        {
            show_News("请先通关前面世界");
        }
    }

    /// <summary>
    /// Closes every main-menu panel, so only one is open at a time.
    /// </summary>
    private void close_AllMainScene()
    {
        image_XunLian.gameObject.SetActive(false);
        click_CloseShowBuyMan();
        click_BuyMan_Minion_No();
        click_BuyMan_Boss_No();
        close_Setting();
    }

    public void click_showXunLian()
    {
        close_AllMainScene();

        SetXunLianPrice();

        image_XunLian.gameObject.SetActive(true);

        for (int i = 0; i < 4; i++)
        {
            text_XunLian_Lv[i].text = XunLian_Lv[i] + "/" + XunLian_MaxLv[i];
            text_XunLian_Price[i].text = "" + XunLian_Price[i];
        }

        text_XunLian_Gold.text = "" + tGold;
    }

    /// <summary>
    /// Prices rise per level: track 0 costs 100 + level (150 at level 50), track 1 costs 5000 + 500
    /// × level, track 2 costs 2000 + 200 × level and track 3 costs 3000 + 300 × level.
    /// </summary>
    private void SetXunLianPrice()
    {
        XunLian_Price[0] = 100 + XunLian_Lv[0];
        XunLian_Price[1] = 5000 + XunLian_Lv[1] * 500;
        XunLian_Price[2] = 2000 + XunLian_Lv[2] * 200;
        XunLian_Price[3] = 3000 + XunLian_Lv[3] * 300;
    }

    /// <summary>
    /// Reads XunLian_Price as SetXunLianPrice last set it when the panel opened, then reopens the
    /// panel to refresh prices and labels.
    /// </summary>
    public void click_XunLian(int which)
    {
        if (XunLian_Lv[which] < XunLian_MaxLv[which])
        {
            if (tGold >= XunLian_Price[which])
            {
                tGold -= XunLian_Price[which];
                XunLian_Lv[which]++;
                click_showXunLian();

                play_Sound_Upgrade();

                Save();
            }
            else
            {
                show_News("金币不足");
            }
        }
        else
        {
            show_News("该项已满级！");
        }
    }

    public void click_ShowBuyMan()
    {
        close_AllMainScene();
        show_BuyMan();
    }

    /// <summary>
    /// Opens on the player's current character and builds one tile per id, in order; the content
    /// height is fixed at 7510.
    /// </summary>
    private void show_BuyMan()
    {
        BuyMan_isShowingWhich = which_isU;
        show_Gold_buyMan();

        Image_BuyMan.gameObject.SetActive(true);
        show_BuyMan_Info();

        images_All_Buy_Man = new List<Image>();
        for (int i = 0; i < 247; i++)
        {
            Add_BuyManOne(i);
        }
        Content_BuyMan.GetComponent<RectTransform>().sizeDelta = new UnityEngine.Vector2(596, 150 + 10 + 7350);
    }

    private void Add_BuyManOne(int which)
    {
        Image image_Buy_Man = Instantiate(pf_Image_Buy_Man);
        image_Buy_Man.transform.SetParent(Content_BuyMan.transform);
        if (which < 197)
        {
            image_Buy_Man.sprite = sprite_Minion[which];
        }
        else
        {
            image_Buy_Man.sprite = sprite_Boss[which-197];
        }
        // Tile states: an unmet character is black with no price icon; a met, unowned one shows
        // its price; an owned one shows one of two labels, one marking the current character, with
        // the price icon hidden.
        if(If_Buy_tMan_Appear[which] == 1)
        {
            if (If_Buy_tMan[which] == 0)
            {
                image_Buy_Man.GetComponent<SelfUI_BuyMan>().text_Price.text = "" + BuyMan_Price[which];
            }
            else
            {
                if (which == which_isU)
                {
                    image_Buy_Man.GetComponent<SelfUI_BuyMan>().text_Price.text = "当前";
                }
                else
                {
                    image_Buy_Man.GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
                }
                image_Buy_Man.GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
            }
        }
        else
        {
            image_Buy_Man.color = Color.black;
            image_Buy_Man.GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
            image_Buy_Man.GetComponent<SelfUI_BuyMan>().text_Price.text = "未知";
        }
        
        image_Buy_Man.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(1, 1);
        // Tapping the tile opens the info view, and its inner button buys or selects.
        image_Buy_Man.GetComponent<Button>().onClick.AddListener(() =>
        {
            click_BuyMan_One(which);
        });
        image_Buy_Man.GetComponent<SelfUI_BuyMan>().btn_BuyOrUsed.onClick.AddListener(() =>
        {
            click_BuyOrUsed(which);
        });
        images_All_Buy_Man.Add(image_Buy_Man);
    }

    public void click_BuyMan_One(int which)
    {
        BuyMan_isShowingWhich = which;

        show_BuyMan_Info();
    }

    public void click_CloseShowBuyMan()
    {
        for (int i = 0; i < images_All_Buy_Man.Count; i++)
        {
            Destroy(images_All_Buy_Man[i].gameObject);
        }
        images_All_Buy_Man.Clear();
        Image_BuyMan.gameObject.SetActive(false);
    }

    private void show_BuyMan_Info()
    {
        if(BuyMan_isShowingWhich < 197)
        {
            Image_BuyMan_tMan.sprite = sprite_Minion[BuyMan_isShowingWhich];
        }
        else
        {
            Image_BuyMan_tMan.sprite = sprite_Boss[BuyMan_isShowingWhich-197];
        }
        
        if (If_Buy_tMan_Appear[BuyMan_isShowingWhich] == 1)
        {
            Image_BuyMan_tMan.color = Color.white;
            BuyMan_ManInfo[0].text = "" + Man_HpMax[BuyMan_isShowingWhich];
            BuyMan_ManInfo[1].text = "" + Man_Power[BuyMan_isShowingWhich];
            BuyMan_ManInfo[2].text = "" + Man_AttCD[BuyMan_isShowingWhich];
            BuyMan_ManInfo[3].text = "" + Man_Crt[BuyMan_isShowingWhich];
            BuyMan_ManInfo[4].text = "" + Man_Evd[BuyMan_isShowingWhich];
            string tSkillInfo = "";
            if (Man_Skill_0[BuyMan_isShowingWhich] != null)
            {
                tSkillInfo = Man_Skill_0[BuyMan_isShowingWhich].Name + "：" + Man_Skill_0[BuyMan_isShowingWhich].Info + "\n";
            }
            if (Man_Skill_1[BuyMan_isShowingWhich] != null)
            {
                tSkillInfo += Man_Skill_1[BuyMan_isShowingWhich].Name + "：" + Man_Skill_1[BuyMan_isShowingWhich].Info;
            }
            BuyMan_ManInfo[5].text = tSkillInfo;
        }
        else
        {
            for (int i = 0; i < 6; i++)
            {
                BuyMan_ManInfo[i].text = "???";
                BuyMan_ManInfo[5].text = "该角色未知";
                Image_BuyMan_tMan.color = Color.black;
            }
        }
    }

    /// <summary>
    /// A met, unowned character opens the minion or boss purchase popup by id range. An owned,
    /// non-current one becomes the player's character, and the old and new tiles are relabelled
    /// through their id indexes. Unmet characters only get a message.
    /// </summary>
    public void click_BuyOrUsed(int which)
    {
        click_BuyMan_One(which);

        if (If_Buy_tMan_Appear[which] == 1)
        {
            if (If_Buy_tMan[which] == 0)
            {
                if (which < 197)
                {
                    show_BuyMan_Minion();
                }
                else
                {
                    show_BuyMan_Boss();
                }
            }
            else
            {
                if (which != which_isU)
                {
                    images_All_Buy_Man[which_isU].GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";

                    which_isU = which;
                    BuyMan_isShowingWhich = which;

                    images_All_Buy_Man[which].GetComponent<SelfUI_BuyMan>().text_Price.text = "当前";
                    show_BuyMan_Info();
                    Save();
                    show_News("成功切换！");
                }
            }
        }
        else
        {
            show_News("暂没遇到该角色");
        }
    }

    private void show_Gold_buyMan()
    {
        text_Gold_BuyMan.text = "" + tGold;
    }

    private void show_BuyMan_Minion()
    {
        image_BuyMan_Minion.gameObject.SetActive(true);
        image_BuyMan_Minion_tMan.sprite = sprite_Minion[BuyMan_isShowingWhich];
        text_BuyMan_Minion_Price.text = "花费 " + BuyMan_Price[BuyMan_isShowingWhich] + " ";
    }

    /// <summary>
    /// Spends the price and marks the character owned; it becomes selectable but not current.
    /// </summary>
    public void click_BuyMan_Minion_Yes()
    {
        if (tGold >= BuyMan_Price[BuyMan_isShowingWhich])
        {
            tGold -= BuyMan_Price[BuyMan_isShowingWhich];
            show_Gold_buyMan();
            If_Buy_tMan[BuyMan_isShowingWhich] = 1;
            images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
            images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
            Save();
            show_News("购买成功！");
            play_Sound_BuyMan();

            click_BuyMan_Minion_No();
        }
        else
        {
            show_News("金币不足！");
        }
    }

    public void click_BuyMan_Minion_No()
    {
        image_BuyMan_Minion.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows up to four required minions: all four slots are hidden first, then one is shown per
    /// listed id. Unmet ones are drawn black; ownership decides the label.
    /// </summary>
    private void show_BuyMan_Boss()
    {
        image_BuyMan_Boss.gameObject.SetActive(true);
        image_BuyMan_Boss_tMan.sprite = sprite_Boss[BuyMan_isShowingWhich-197];
        text_BuyMan_Boss_Price.text = "花费 " + BuyMan_Price[BuyMan_isShowingWhich] + " ";
        
        for (int i = 0; i < 4; i++)
        {
            image_BuyMan_Boss_tNeedMan[i].gameObject.SetActive(false);
        }

        int[] tBuyBoss_needMan = BuyBoss_needMan[BuyMan_isShowingWhich-197];
        for(int i = 0; i < tBuyBoss_needMan.Length; i++)
        {
            image_BuyMan_Boss_tNeedMan[i].gameObject.SetActive(true);
            image_BuyMan_Boss_tNeedMan[i].sprite = sprite_Minion[tBuyBoss_needMan[i]];
            if (If_Buy_tMan_Appear[tBuyBoss_needMan[i]] == 0)
            {
                image_BuyMan_Boss_tNeedMan[i].color = Color.black;
                text_BuyMan_Boss_ifHave[i].text = "未拥有";
            }
            else if (If_Buy_tMan[tBuyBoss_needMan[i]] == 0)
            {
                image_BuyMan_Boss_tNeedMan[i].color = Color.white;
                text_BuyMan_Boss_ifHave[i].text = "未拥有";
            }
            else
            {
                image_BuyMan_Boss_tNeedMan[i].color = Color.white;
                text_BuyMan_Boss_ifHave[i].text = "已拥有";
            }
        }
    }

    /// <summary>
    /// Every listed minion must be owned before gold is checked.
    /// </summary>
    public void click_BuyMan_Boss_Yes()
    {
        bool ifHave_Need = true;
        int[] tBuyBoss_needMan = BuyBoss_needMan[BuyMan_isShowingWhich-197];
        for (int i = 0; i < tBuyBoss_needMan.Length; i++)
        {
            if (If_Buy_tMan[tBuyBoss_needMan[i]] == 0)
            {
                ifHave_Need = false;
                break;
            }
        }
        if (ifHave_Need)
        {
            if (tGold >= BuyMan_Price[BuyMan_isShowingWhich])
            {
                tGold -= BuyMan_Price[BuyMan_isShowingWhich];
                show_Gold_buyMan();
                If_Buy_tMan[BuyMan_isShowingWhich] = 1;
                images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().text_Price.text = "选用";
                images_All_Buy_Man[BuyMan_isShowingWhich].GetComponent<SelfUI_BuyMan>().image_PriceIcon.gameObject.SetActive(false);
                Save();
                show_News("购买成功！");
                play_Sound_BuyMan();

                click_BuyMan_Boss_No();
            }
            else
            {
                show_News("金币不足！");
            }
        }
        else
        {
            show_News("未达到购买条件！");
        }
    }

    public void click_BuyMan_Boss_No()
    {
        image_BuyMan_Boss.gameObject.SetActive(false);
    }

    public void click_Item()
    {
        show_News("敬请期待！");
    }

    /// <summary>
    /// Writes all progress to PlayerPrefs, using one key per element of the two 247-entry flag
    /// arrays, and stamps the current time for Load_Time.
    /// </summary>
    public void Save()
    {
        PlayerPrefs.SetInt("IfHaveSaveData", 1);

        PlayerPrefs.SetInt("GameVar", GameVar);

        PlayerPrefs.SetInt("tMap_ZuiQian", tMap_ZuiQian);
        PlayerPrefs.SetInt("tMapPass_ZuiQian", tMapPass_ZuiQian);
        PlayerPrefs.SetInt("tMap_Select", tMap_Select);

        PlayerPrefs.SetInt("tGold", tGold);

        PlayerPrefs.SetInt("which_isU", which_isU);

        PlayerPrefs.SetInt("time_AD_GetGold", time_AD_GetGold);

        PlayerPrefs.SetFloat("musicVol", slider_musicVol.value);
        PlayerPrefs.SetFloat("musicVol_2", slider_musicVol_2.value);

        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetInt("XunLian_Lv" + i, XunLian_Lv[i]);
        }

        for (int i = 0; i < If_Buy_tMan.Length; i++)
        {
            PlayerPrefs.SetInt("If_Buy_tMan" + i, If_Buy_tMan[i]);
        }
        for (int i = 0; i < If_Buy_tMan_Appear.Length; i++)
        {
            PlayerPrefs.SetInt("If_Buy_tMan_Appear" + i, If_Buy_tMan_Appear[i]);
        }

        Save_Time();
    }

    /// <summary>
    /// Reads the keys written by Save; PlayerPrefs.GetInt returns 0 for a missing key. The
    /// elapsed-time step runs last, after time_AD_GetGold is loaded.
    /// </summary>
    public void Load()
    {
        GameVar = PlayerPrefs.GetInt("GameVar");

        tMap_ZuiQian = PlayerPrefs.GetInt("tMap_ZuiQian");
        tMapPass_ZuiQian = PlayerPrefs.GetInt("tMapPass_ZuiQian");
        tMap_Select = PlayerPrefs.GetInt("tMap_Select");

        tGold = PlayerPrefs.GetInt("tGold");

        which_isU = PlayerPrefs.GetInt("which_isU");

        time_AD_GetGold = PlayerPrefs.GetInt("time_AD_GetGold");

        slider_musicVol.value = PlayerPrefs.GetFloat("musicVol");
        slider_musicVol_2.value = PlayerPrefs.GetFloat("musicVol_2");

        for (int i = 0; i < 4; i++)
        {
            XunLian_Lv[i] = PlayerPrefs.GetInt("XunLian_Lv" + i);
        }

        for (int i = 0; i < If_Buy_tMan.Length; i++)
        {
            If_Buy_tMan[i] = PlayerPrefs.GetInt("If_Buy_tMan" + i);
        }
        for (int i = 0; i < If_Buy_tMan_Appear.Length; i++)
        {
            If_Buy_tMan_Appear[i] = PlayerPrefs.GetInt("If_Buy_tMan_Appear" + i);
        }

        Load_Time();
    }

    private void Save_Time()
    {
        string dataTimeString = DateTime.Now.ToString(CultureInfo.InvariantCulture);
        PlayerPrefs.SetString("string_dateTime", dataTimeString);
    }

    private void Load_Time()
    {
        // The time is parsed with the invariant culture, the same as it was written, so a change of
        // the device's locale reads it the same. A save written before in the device's own culture
        // is still read in that culture.
        string dataTimeString = PlayerPrefs.GetString("string_dateTime");
        DateTime lastLoginTime;
        if (!DateTime.TryParse(dataTimeString, CultureInfo.InvariantCulture, DateTimeStyles.None, out lastLoginTime))
        {
            lastLoginTime = Convert.ToDateTime(dataTimeString);
        }
        // Whole seconds since the last save, capped at 3600. A 1800-second cooldown after two
        // hours away becomes 0; after ten minutes it becomes 1200.
        TimeSpan timeSpan = DateTime.Now.Subtract(lastLoginTime);
        long seconds = timeSpan.Ticks / TimeSpan.TicksPerSecond;
        if(seconds>3600)
        {
            seconds = 3600;
        }
        else if (seconds < 0)
        {
            // A clock set back counts as no time away.
            seconds = 0;
        }
        time_AD_GetGold -= (int)seconds;
        if (time_AD_GetGold < 0)
        {
            time_AD_GetGold = 0;
        }

        print("Different : " + seconds);
    }

    /// <summary>
    /// Player offers grow with the map: 22 base skills, plus more added at each map index from 1 to
    /// 7. The pool is cleared first because click_Map_Start rebuilds it for every run.
    /// </summary>
    private void FirstSet_AllLearnSkill()
    {
        allLearnSkill.Clear();

        allLearnSkill.Add(new Skill_ShengMingTiSheng());
        allLearnSkill.Add(new Skill_GongJiTiSheng());
        allLearnSkill.Add(new Skill_GongSuTiSheng());
        allLearnSkill.Add(new Skill_HuiXue());
        allLearnSkill.Add(new Skill_BaoJiTiSheng());
        allLearnSkill.Add(new Skill_XiXue());
        allLearnSkill.Add(new Skill_ShanBiTiSheng());
        allLearnSkill.Add(new Skill_EWaiShangHai());
        allLearnSkill.Add(new Skill_EWaiNengLiang());
        allLearnSkill.Add(new Skill_ShouJiNengLiang());
        allLearnSkill.Add(new Skill_ShouShangHuiXue());
        allLearnSkill.Add(new Skill_FanShang());
        allLearnSkill.Add(new Skill_LianJi());
        allLearnSkill.Add(new Skill_ZengShang());
        allLearnSkill.Add(new Skill_DaXingShangHai());
        allLearnSkill.Add(new Skill_GeDang());
        allLearnSkill.Add(new Skill_JiNu());
        allLearnSkill.Add(new Skill_LiLiangXueRuo());
        allLearnSkill.Add(new Skill_ZiDongGongJi());
        allLearnSkill.Add(new Skill_GongYuFang());
        allLearnSkill.Add(new Skill_ManRe());
        allLearnSkill.Add(new Skill_ShengMingChengZhang());

        if (tMap_Select >= 1)
        {
            allLearnSkill.Add(new Skill_ZhanDouJiQiao());
            allLearnSkill.Add(new Skill_KangFen());
            allLearnSkill.Add(new Skill_DuanZanLiLiang());
            allLearnSkill.Add(new Skill_TiQianNengLiang());
            allLearnSkill.Add(new Skill_XianFaZhiRen());
            allLearnSkill.Add(new Skill_YanChiBuJi());
            allLearnSkill.Add(new Skill_XuLi());
        }
        if (tMap_Select >= 2)
        {
            allLearnSkill.Add(new Skill_RuoHuaGongJi());
            allLearnSkill.Add(new Skill_GanYingZhiJi());
            allLearnSkill.Add(new Skill_YiGongQuShou());
            allLearnSkill.Add(new Skill_YiShouQuGong());
            allLearnSkill.Add(new Skill_ShengMingXiQu());
            allLearnSkill.Add(new Skill_BaoShang());
            allLearnSkill.Add(new Skill_ZiRanQuanYu());
        }
        if (tMap_Select >= 3)
        {
            allLearnSkill.Add(new Skill_FanJi());
            allLearnSkill.Add(new Skill_ShengMingChongPei());
            allLearnSkill.Add(new Skill_ShengMingWanQiang());
            allLearnSkill.Add(new Skill_CiLiao());
            allLearnSkill.Add(new Skill_LuMangGongJi());
            allLearnSkill.Add(new Skill_BaiRenZhan());
            allLearnSkill.Add(new Skill_QiXiGanShou());
        }
        if (tMap_Select >= 4)
        {
            allLearnSkill.Add(new Skill_ShengMingDaZhao());
            allLearnSkill.Add(new Skill_JinGongDaZhao());
            allLearnSkill.Add(new Skill_NengLiangDaZhao());
            allLearnSkill.Add(new Skill_NengLiangKuiSun());
            allLearnSkill.Add(new Skill_JingJue());
        }
        if (tMap_Select >= 5)
        {
            allLearnSkill.Add(new Skill_QieQuLiLiang());
            allLearnSkill.Add(new Skill_KuangRe());
            allLearnSkill.Add(new Skill_YouShiNianYa());
            allLearnSkill.Add(new Skill_LieShiFanKang());
            allLearnSkill.Add(new Skill_ShengMingGeDang());
        }
        if (tMap_Select >= 6)
        {
            allLearnSkill.Add(new Skill_ZiDongJiGuang());
            allLearnSkill.Add(new Skill_ZhiShangGongJi());
            allLearnSkill.Add(new Skill_QiangXianZhiShang());
            allLearnSkill.Add(new Skill_ChiXuZhiShang());
            allLearnSkill.Add(new Skill_KuangBaoChengZhang());
        }
        if (tMap_Select >= 7)
        {
            allLearnSkill.Add(new Skill_LingDong());
            allLearnSkill.Add(new Skill_ReShou());
            allLearnSkill.Add(new Skill_ShanBiChengZhang());
            allLearnSkill.Add(new Skill_BaoJiChengZhang());
        }   
    }

    /// <summary>
    /// Enemy pool with the same tiers, minus some player-only entries such as
    /// Skill_ShengMingChengZhang and Skill_KuangBaoChengZhang.
    /// </summary>
    private void FirstSet_AllLearnSkill_E()
    {
        allLearnSkill_E.Clear();

        allLearnSkill_E.Add(new Skill_ShengMingTiSheng());
        allLearnSkill_E.Add(new Skill_GongJiTiSheng());
        allLearnSkill_E.Add(new Skill_GongSuTiSheng());
        allLearnSkill_E.Add(new Skill_HuiXue());
        allLearnSkill_E.Add(new Skill_BaoJiTiSheng());
        allLearnSkill_E.Add(new Skill_XiXue());
        allLearnSkill_E.Add(new Skill_ShanBiTiSheng());
        allLearnSkill_E.Add(new Skill_EWaiShangHai());
        allLearnSkill_E.Add(new Skill_EWaiNengLiang());
        allLearnSkill_E.Add(new Skill_ShouJiNengLiang());
        allLearnSkill_E.Add(new Skill_ShouShangHuiXue());
        allLearnSkill_E.Add(new Skill_FanShang());
        allLearnSkill_E.Add(new Skill_LianJi());
        allLearnSkill_E.Add(new Skill_ZengShang());
        allLearnSkill_E.Add(new Skill_DaXingShangHai());
        allLearnSkill_E.Add(new Skill_GeDang());
        allLearnSkill_E.Add(new Skill_JiNu());
        allLearnSkill_E.Add(new Skill_LiLiangXueRuo());
        allLearnSkill_E.Add(new Skill_ZiDongGongJi());
        allLearnSkill_E.Add(new Skill_GongYuFang());
        allLearnSkill_E.Add(new Skill_ManRe());

        if (tMap_Select >= 1)
        {
            allLearnSkill_E.Add(new Skill_ZhanDouJiQiao());
            allLearnSkill_E.Add(new Skill_KangFen());
            allLearnSkill_E.Add(new Skill_DuanZanLiLiang());
            allLearnSkill_E.Add(new Skill_TiQianNengLiang());
            allLearnSkill_E.Add(new Skill_XianFaZhiRen());
            allLearnSkill_E.Add(new Skill_YanChiBuJi());
            allLearnSkill_E.Add(new Skill_XuLi());
        }
        if (tMap_Select >= 2)
        {
            allLearnSkill_E.Add(new Skill_RuoHuaGongJi());
            allLearnSkill_E.Add(new Skill_GanYingZhiJi());
            allLearnSkill_E.Add(new Skill_YiGongQuShou());
            allLearnSkill_E.Add(new Skill_YiShouQuGong());
            allLearnSkill_E.Add(new Skill_ShengMingXiQu());
            allLearnSkill_E.Add(new Skill_BaoShang());
            allLearnSkill_E.Add(new Skill_ZiRanQuanYu());
        }
        if (tMap_Select >= 3)
        {
            allLearnSkill_E.Add(new Skill_ShengMingChongPei());
            allLearnSkill_E.Add(new Skill_ShengMingWanQiang());
            allLearnSkill_E.Add(new Skill_FanJi());
            allLearnSkill_E.Add(new Skill_CiLiao());
            allLearnSkill_E.Add(new Skill_LuMangGongJi());
            allLearnSkill_E.Add(new Skill_BaiRenZhan());
            allLearnSkill_E.Add(new Skill_QiXiGanShou());
        }
        if (tMap_Select >= 4)
        {
            allLearnSkill_E.Add(new Skill_ShengMingDaZhao());
            allLearnSkill_E.Add(new Skill_JinGongDaZhao());
            allLearnSkill_E.Add(new Skill_NengLiangDaZhao());
            allLearnSkill_E.Add(new Skill_NengLiangKuiSun());
            allLearnSkill_E.Add(new Skill_JingJue());
        }
        if (tMap_Select >= 5)
        {
            allLearnSkill_E.Add(new Skill_QieQuLiLiang());
            allLearnSkill_E.Add(new Skill_KuangRe());
            allLearnSkill_E.Add(new Skill_YouShiNianYa());
            allLearnSkill_E.Add(new Skill_LieShiFanKang());
            allLearnSkill_E.Add(new Skill_ShengMingGeDang());
        }
        if (tMap_Select >= 6)
        {
            allLearnSkill_E.Add(new Skill_ZiDongJiGuang());
            allLearnSkill_E.Add(new Skill_ZhiShangGongJi());
            allLearnSkill_E.Add(new Skill_QiangXianZhiShang());
            allLearnSkill_E.Add(new Skill_ChiXuZhiShang());
        }
        if (tMap_Select >= 7)
        {
            allLearnSkill_E.Add(new Skill_LingDong());
            allLearnSkill_E.Add(new Skill_ReShou());
        }

    }

    /// <summary>
    /// Legendary pool, the same on every map; used for mid-boss rewards from map 2 on and for the
    /// bosses of maps 6 and 7.
    /// </summary>
    private void FirstSet_AllLearnSkill_Legend()
    {
        allLearnSkill_Legend.Clear();

        allLearnSkill_Legend.Add(new Skill_WanMeiFanShe());
        allLearnSkill_Legend.Add(new Skill_TongKuGanShou());
        allLearnSkill_Legend.Add(new Skill_DaFuZengQiang());
        allLearnSkill_Legend.Add(new Skill_QiangLiGeDang());
        allLearnSkill_Legend.Add(new Skill_ChiLieDaZhao());

        allLearnSkill_Legend.Add(new Skill_ChuanShuoLianJi());
        allLearnSkill_Legend.Add(new Skill_ShengMingBoLi());
        allLearnSkill_Legend.Add(new Skill_YaZhiLiChang());
        allLearnSkill_Legend.Add(new Skill_NianYeShenQu());
        allLearnSkill_Legend.Add(new Skill_ChaoJiShengMing());
        allLearnSkill_Legend.Add(new Skill_ChaoJiLiLiang());
        allLearnSkill_Legend.Add(new Skill_YuanGuXiXue());
        allLearnSkill_Legend.Add(new Skill_ShengMingLiLiang());
    }

    /// <summary>
    /// Defaults every character to 900 HP, 9 power, a 0.1 s attack interval, no crit or evasion and
    /// a 1000 price. Bosses (197 to 246) get 1000 HP and a 6000 price. The lines after override
    /// single ids.
    /// </summary>
    private void FirstSet_AllMan()
    {
        for (int i = 0; i < 247; i++)
        {
            Man_HpMax[i] = 900;
            Man_Power[i] = 9;
            Man_AttCD[i] = 0.1;
            Man_Crt[i] = 0;
            Man_Evd[i] = 0;
            BuyMan_Price[i] = 1000;
        }
        for (int i = 197; i < 247; i++)
        {
            Man_HpMax[i] = 1000;
            BuyMan_Price[i] = 6000;
        }

        Man_HpMax[0] = 920; Man_AttCD[0] = 0.102;
        Man_HpMax[1] = 910; Man_AttCD[1] = 0.101;
        Man_HpMax[3] = 890; Man_AttCD[3] = 0.099;
        Man_Skill_0[4] = new Skill_ZiRanHuiFu();
        Man_Skill_0[6] = new Skill_ZhenCi();
        Man_Skill_0[8] = new Skill_ZuiDun(); Man_HpMax[10] = 1200; Man_AttCD[10] = 0.12;
        Man_Skill_0[12] = new Skill_DuYao(); Man_Power[13] = 8; Man_AttCD[13] = 0.105;
        Man_Skill_0[13] = new Skill_ChaoXing();
        Man_HpMax[71] = 870; Man_Skill_0[71] = new Skill_XiaoZhaDan();
        Man_HpMax[84] = 800; Man_Power[84] = 7; Man_AttCD[84] = 0.08;
        Man_Crt[85] = 4; Man_Crt[86] = 4; Man_Crt[87] = 4; Man_Crt[88] = 4;
        Man_HpMax[89] = 950; Man_AttCD[89] = 0.11; Man_Skill_0[89] = new Skill_ShiTouShenQu();
        Man_HpMax[90] = 950; Man_AttCD[90] = 0.11; Man_Skill_0[90] = new Skill_ShiTouShenQu();
        Man_HpMax[91] = 950; Man_AttCD[91] = 0.11; Man_Skill_0[91] = new Skill_ShiTouShenQu();
        Man_HpMax[92] = 950; Man_AttCD[92] = 0.11; Man_Skill_0[92] = new Skill_ShiTouShenQu();
        Man_HpMax[197] = 1150;
        Man_Power[197] = 8; Man_AttCD[197] = 0.11; Man_Skill_0[197] = new Skill_DuDianXin();
        Man_Skill_0[198] = new Skill_ZiRanQuanYu();
        Man_Skill_0[199] = new Skill_YuNiShenQu();
        Man_Skill_0[200] = new Skill_JvDuYao();
        Man_HpMax[201] = 900; Man_AttCD[201] = 0.09; Man_Evd[201] = 10;
        Man_Power[205] = 10; Man_Crt[205] = 10;
        Man_HpMax[206] = 900; Man_AttCD[206] = 0.095; Man_Skill_0[206] = new Skill_XiXue();
        Man_HpMax[212] = 1000; Man_Power[212] = 16; Man_AttCD[212] = 0.14;
        Man_HpMax[220] = 1300; Man_AttCD[220] = 0.13; Man_Skill_0[220] = new Skill_YanShiShenQu();
        Man_Skill_0[221] = new Skill_GongYuFang();
        Man_HpMax[222] = 900; Man_AttCD[222] = 0.08;
        Man_HpMax[224] = 1050; Man_Power[224] = 10; Man_AttCD[224] = 0.095;
        Man_Skill_0[227] = new Skill_KenYao(); Man_Skill_1[227] = new Skill_DuYao();
        Man_HpMax[231] = 950; Man_Skill_0[231] = new Skill_ShaHuanYing();
        Man_AttCD[241] = 0.105; Man_Skill_0[241] = new Skill_DuoTouGongJi();
    }

    /// <summary>
    /// One list per boss, in boss order; together the lists cover each minion id from 0 to 196
    /// exactly once, most in groups of four.
    /// </summary>
    private void FirstSet_BuyBoss_needMan()
    {
        BuyBoss_needMan.Clear();
        BuyBoss_needMan.Add(new int[4] { 0, 1, 2, 3 });
        BuyBoss_needMan.Add(new int[4] { 4, 5, 6, 7 });
        BuyBoss_needMan.Add(new int[4] { 8, 9, 10, 11 });
        BuyBoss_needMan.Add(new int[4] { 12, 13, 14, 15 });
        BuyBoss_needMan.Add(new int[4] { 16, 17, 18, 19 });
        BuyBoss_needMan.Add(new int[4] { 20, 21, 22, 23 });
        BuyBoss_needMan.Add(new int[2] { 24, 25 });
        BuyBoss_needMan.Add(new int[4] { 26, 27, 28, 29 });
        BuyBoss_needMan.Add(new int[4] { 30, 31, 32, 33 });
        BuyBoss_needMan.Add(new int[3] { 34, 35, 36 });
        BuyBoss_needMan.Add(new int[4] { 37, 38, 39, 40 });
        BuyBoss_needMan.Add(new int[4] { 41, 42, 43, 44 });
        BuyBoss_needMan.Add(new int[4] { 45, 46, 47, 48 });
        BuyBoss_needMan.Add(new int[4] { 49, 50, 51, 52 });
        BuyBoss_needMan.Add(new int[4] { 53, 54, 55, 56 });
        BuyBoss_needMan.Add(new int[4] { 57, 58, 59, 60 });
        BuyBoss_needMan.Add(new int[4] { 61, 62, 63, 64 });
        BuyBoss_needMan.Add(new int[4] { 65, 66, 67, 68 });
        BuyBoss_needMan.Add(new int[4] { 69, 70, 71, 72 });
        BuyBoss_needMan.Add(new int[4] { 73, 74, 75, 76 });
        BuyBoss_needMan.Add(new int[4] { 77, 78, 79, 80 });
        BuyBoss_needMan.Add(new int[4] { 81, 82, 83, 84 });
        BuyBoss_needMan.Add(new int[4] { 85, 86, 87, 88 });
        BuyBoss_needMan.Add(new int[4] { 89, 90, 91, 92 });
        BuyBoss_needMan.Add(new int[4] { 93, 94, 95, 96 });
        BuyBoss_needMan.Add(new int[4] { 97, 98, 99, 100 });
        BuyBoss_needMan.Add(new int[4] { 101, 102, 103, 104 });
        BuyBoss_needMan.Add(new int[4] { 105, 106, 107, 108 });
        BuyBoss_needMan.Add(new int[4] { 109, 110, 111, 112 });
        BuyBoss_needMan.Add(new int[4] { 113, 114, 115, 116 });
        BuyBoss_needMan.Add(new int[4] { 117, 118, 119, 120 });
        BuyBoss_needMan.Add(new int[4] { 121, 122, 123, 124 });
        BuyBoss_needMan.Add(new int[4] { 125, 126, 127, 128 });
        BuyBoss_needMan.Add(new int[4] { 129, 130, 131, 132 });
        BuyBoss_needMan.Add(new int[4] { 133, 134, 135, 136 });
        BuyBoss_needMan.Add(new int[4] { 137, 138, 139, 140 });
        BuyBoss_needMan.Add(new int[4] { 141, 142, 143, 144 });
        BuyBoss_needMan.Add(new int[4] { 145, 146, 147, 148 });
        BuyBoss_needMan.Add(new int[4] { 149, 150, 151, 152 });
        BuyBoss_needMan.Add(new int[4] { 153, 154, 155, 156 });
        BuyBoss_needMan.Add(new int[4] { 157, 158, 159, 160 });
        BuyBoss_needMan.Add(new int[4] { 161, 162, 163, 164 });
        BuyBoss_needMan.Add(new int[4] { 165, 166, 167, 168 });
        BuyBoss_needMan.Add(new int[4] { 169, 170, 171, 172 });
        BuyBoss_needMan.Add(new int[4] { 173, 174, 175, 176 });
        BuyBoss_needMan.Add(new int[4] { 177, 178, 179, 180 });
        BuyBoss_needMan.Add(new int[4] { 181, 182, 183, 184 });
        BuyBoss_needMan.Add(new int[4] { 185, 186, 187, 188 });
        BuyBoss_needMan.Add(new int[4] { 189, 190, 191, 192 });
        BuyBoss_needMan.Add(new int[4] { 193, 194, 195, 196 });
    }

    public void Show_Image_FirstADS()
    {
        image_FirstADS.gameObject.SetActive(true);
    }

    /// <summary>
    /// The close listener is set to the max-HP reward just before playing, so closing this
    /// placement's ad grants that reward.
    /// </summary>
    public void click_show_AD_FirstADS_Yes()
    {
        WindRewardVideoAdvertisement.Instance().SetAdClosedListener(OnAdClosedCallback_HpMaxUp);
        if (WindRewardVideoAdvertisement.Instance().Ready(PLACE_ID_64))
        {
            WindRewardVideoAdvertisement.Instance().PlayAd(PLACE_ID_64);
        }
        else
        {
            show_News("广告暂未准备好，请稍等再试！");
        }
    }

    public void click_show_AD_FirstADS_No()
    {
        close_Show_Image_FirstADS();
    }

    /// <summary>
    /// Both answers to the ad prompt pass through here, so the run always continues to the skill
    /// offer.
    /// </summary>
    private void close_Show_Image_FirstADS()
    {
        image_FirstADS.gameObject.SetActive(false);
        show_Learn();
    }

    public void OnAdClose_FirstADS(string scene, string name, bool award)
    {
        onShowAdSuccess_FirstADS();
    }

    /// <summary>
    /// Adds 200 max HP and 200 current HP to this run's player only; FirstSetU builds a new player
    /// for the next run.
    /// </summary>
    private void onShowAdSuccess_FirstADS()
    {
        change_HPMax(tFighter[0], 200);
        close_Show_Image_FirstADS();
        show_News("观看了广告视频，提升了200点最大生命值！");
    }

    /// <summary>
    /// Same pattern as the max-HP ad, for the skill re-roll placement.
    /// </summary>
    public void click_show_AD_RandomLearn()
    {
        WindRewardVideoAdvertisement.Instance().SetAdClosedListener(OnAdClosedCallback_RandomSkill);
        if (WindRewardVideoAdvertisement.Instance().Ready(PLACE_ID_68))
        {
            WindRewardVideoAdvertisement.Instance().PlayAd(PLACE_ID_68);
        }
        else
        {
            show_News("广告暂未准备好，请稍等再试！");
        }
    }

    public void OnAdClose_RandomLearn(string scene, string name, bool award)
    {
        onShowAdSuccess_RandomLearn();
    }

    /// <summary>
    /// Replaces the three offers with a new draw and hides the button, which click_Map_Start shows
    /// again at the next run.
    /// </summary>
    private void onShowAdSuccess_RandomLearn()
    {
        show_Learn();

        btn_if_HaveWatchAd_ReadomLearn.gameObject.SetActive(false);
        show_News("重新随机了可学技能");
    }

    /// <summary>
    /// The gold ad appears only after map 0 is cleared and while the cooldown is 0.
    /// </summary>
    private void show_btn_AD_GetGold()
    {
        if (tMap_ZuiQian >= 1)
        {
            if (time_AD_GetGold <= 0)
            {
                btn_AD_GetGold.gameObject.SetActive(true);
            }
            else
            {
                btn_AD_GetGold.gameObject.SetActive(false);
            }
        }
        else
        {
            btn_AD_GetGold.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Every 10 s it lowers the cooldown by 10, floored at 0, and saves. The save also refreshes
    /// the stored time, so Load_Time measures only the time since the app last ran.
    /// </summary>
    private void TimeByTime_AD_GetGold()
    {
        Timer.Wait(10, () =>
        {
            if (time_AD_GetGold > 0)
            {
                time_AD_GetGold -= 10;
                if (time_AD_GetGold < 0)
                {
                    time_AD_GetGold = 0;
                }
            }
            Save();
            show_btn_AD_GetGold();
            TimeByTime_AD_GetGold();
        });
    }

    /// <summary>
    /// Same pattern as the other ads, for the gold placement.
    /// </summary>
    public void click_show_AD_GetGold()
    {
        WindRewardVideoAdvertisement.Instance().SetAdClosedListener(OnAdClosedCallback_GetGold);
        if (WindRewardVideoAdvertisement.Instance().Ready(PLACE_ID_63))
        {
            WindRewardVideoAdvertisement.Instance().PlayAd(PLACE_ID_63);
        }
        else
        {
            show_News("广告暂未准备好，请稍等再试！");
        }
    }

    public void OnAdShowSuccess(string scene, string name)
    {
    }

    public void OnAdShowFailed(string scene, string name, string error)
    {
    }

    public void OnAdClose_GetGold(string scene, string name, bool award)
    {
        onShowAdSuccess_GetGold();
    }

    public void OnAdClick(string scene, string name)
    {
    }

    /// <summary>
    /// Grants 300 gold and starts an 1800-second cooldown, saved at once.
    /// </summary>
    private void onShowAdSuccess_GetGold()
    {
        time_AD_GetGold = 1800;
        tGold += 300;
        Save();
        btn_AD_GetGold.gameObject.SetActive(false);
        show_News("观看广告，获得了300金币！");
    }

    /// <summary>
    /// Registers the ad listeners, initialises the SDK with the app id and key, then requests all
    /// three placements so Ready can succeed when a button is pressed.
    /// </summary>
    private void FirstSet_ADS()
    {
        WindRewardVideoAdvertisement.Instance().UserId = "current_user_id";

        WindRewardVideoAdvertisement.Instance().SetAdLoadSuccessListener(OnAdLoadSuccessCallback);
        WindRewardVideoAdvertisement.Instance().SetAdLoadFailedListener(OnAdErrorCallback);
        WindRewardVideoAdvertisement.Instance().SetAdPlayListener(OnAdPlayStartCallback);
        WindRewardVideoAdvertisement.Instance().SetAdClickedListener(OnAdClickedCallback);
        WindRewardVideoAdvertisement.Instance().SetAdVideoPlayEndListener(OnAdPlayEndCallback);
        WindRewardVideoAdvertisement.Instance().SetAdPlayFailedListener(OnAdPlayErrorCallback);

        Advertisement.Init(APP_ID, APP_KEY);

        WindRewardVideoAdvertisement.Instance().LoadRequest(PLACE_ID_63);
        WindRewardVideoAdvertisement.Instance().LoadRequest(PLACE_ID_64);
        WindRewardVideoAdvertisement.Instance().LoadRequest(PLACE_ID_68);
    }

    /// 当视频加载成功时触发
    private void OnAdLoadSuccessCallback(string placementId)
    {
        Debug.Log("C# [OnAdLoadSuccessCallback:]" + placementId);
    }

    /// 当视频播放开始时触发
    private void OnAdPlayStartCallback(string placementId)
    {
        Debug.Log("C# [OnAdPlayStartCallback:]" + placementId);
    }

    /// 当视频广告播放异常时触发
    private void OnAdPlayErrorCallback(string placementId, Error error)
    {
        Debug.Log("C# [OnAdPlayErrorCallback:]" + placementId);
    }

    /// 当视频广告被播放完成时触发
    private void OnAdPlayEndCallback(string placementId)
    {
        Debug.Log("C# [OnAdPlayEndCallback:]" + placementId);
    }

    /// 当视频广告被点击时触发
    private void OnAdClickedCallback(string placementId)
    {
        Debug.Log("C# [OnAdClickedCallback:]" + placementId);
    }

    /// 当视频广告被关闭时触发
    private void OnAdClosedCallback_GetGold(string placementId, RewardInfo info)
    {
        Debug.Log("C# [OnAdClosedCallback:]" + placementId + ", info = " + info);

        onShowAdSuccess_GetGold();
    }

    private void OnAdClosedCallback_HpMaxUp(string placementId, RewardInfo info)
    {
        Debug.Log("C# [OnAdClosedCallback:]" + placementId + ", info = " + info);

        onShowAdSuccess_FirstADS();
    }

    private void OnAdClosedCallback_RandomSkill(string placementId, RewardInfo info)
    {
        Debug.Log("C# [OnAdClosedCallback:]" + placementId + ", info = " + info);

        onShowAdSuccess_RandomLearn();
    }

    /// 当视频广告播放发生错误时触发
    private void OnAdErrorCallback(string placementId, Error error)
    {
        Debug.Log("C# [OnAdErrorCallback:]" + placementId + ", error = " + error);
    }

    public void click_Help()
    {
        image_Help.gameObject.SetActive(true);
    }

    public void clickClose_Help()
    {
        image_Help.gameObject.SetActive(false);
    }

    public void click_Setting()
    {
        if (!isShowing_Setting)
        {
            close_AllMainScene();
            isShowing_Setting = true;
            image_Setting.gameObject.SetActive(true);
        }
        else
        {
            isShowing_Setting = false;
            image_Setting.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The main volume slider drives all music and menu sound sources; its label shows the value as
    /// 0 to 100.
    /// </summary>
    public void Music_ValueChangeCheck()
    {
        tSound_BGM_Main.volume = slider_musicVol.value;
        tSound_BGM_Fight.volume = slider_musicVol.value;
        tSound_Gold.volume = slider_musicVol.value;
        tSound_Upgrade.volume = slider_musicVol.value;
        tSound_BuyMan.volume = slider_musicVol.value;
        tSound_MapWin.volume = slider_musicVol.value;
        tSound_FightWin.volume = slider_musicVol.value;

        text_musicVol.text = string.Format("{0:F0}", slider_musicVol.value * 100);
    }

    /// <summary>
    /// The effects slider sets the volume on the prefabs, so projectiles and bursts spawned after
    /// the change use it.
    /// </summary>
    public void Music_ValueChangeCheck_2()
    {
        pf_Attack.GetComponent<AudioSource>().volume = slider_musicVol_2.value;
        pf_DamBoom.GetComponent<AudioSource>().volume = slider_musicVol_2.value;

        text_musicVol_2.text = string.Format("{0:F0}", slider_musicVol_2.value * 100);
    }

    public void close_Setting()
    {
        isShowing_Setting = false;
        image_Setting.gameObject.SetActive(false);
    }

    /// <summary>
    /// Saves the slider values before closing.
    /// </summary>
    public void click_close_Setting()
    {
        Save();
        close_Setting();
    }

    private void play_Sound_BGM_Main()
    {
        tSound_BGM_Main.Play();
    }

    private void play_Sound_BGM_Fight()
    {
        tSound_BGM_Fight.Play();
    }

    private void play_Sound_Gold()
    {
        tSound_Gold.Play();
    }

    private void play_Sound_Upgrade()
    {
        tSound_Upgrade.Play();
    }

    private void play_Sound_BuyMan()
    {
        tSound_BuyMan.Play();
    }

    private void play_Sound_MapWin()
    {
        tSound_MapWin.Play();
    }

    private void play_Sound_FightWin()
    {
        tSound_FightWin.Play();
    }

    private delegate void OnAdClickedDelegate(string placementId);
}
