/*
 * Declares only enumerations: the shared codes for input, music, characters, health, spells,
 * items, map tiles and monsters. Most members take C#'s default numbering, 0 upward in declaration
 * order, so a value is its position, and the digits in a name do not always match that value.
 * eFloorTypeA, eTexType, eItemTypeA and eItemTypeB set some numbers explicitly. Several enums end
 * in max or e_max, whose value equals the count of members before it, so it can serve as a count.
 */
using UnityEngine;

/// <summary>
/// Four input axes, up-down and left-right for each of two players, with values 0 to 3 in
/// declaration order.
/// </summary>
public enum eAxisName
{
	UD_1P,
	LR_1P,
	UD_2P,
	LR_2P,
}

/// <summary>
/// Music codes run 0 to 8 by position. eBN0000_noBgm is 0, so a field of this type that is never
/// assigned selects it.
/// </summary>
public enum eBgmName
{
    eBN0000_noBgm,
    eBN0001_city,
    eBN0002_dangeon,
    eBN0003_battle,
    eBN0004_win,
    eBN0005_bossBattle,
    eBN0006_lastBattle,
    eBN0007_title,
    eBN0008_ending,
}

/// <summary>
/// e000_No is 0, which makes it the value of an unset command field.
/// </summary>
public enum eChActA
{
	e000_No,
	
	e001_fight,
	e002_magic,
	e003_dispel,
	e004_defense,
	e005_item,
	e006_escape,
}

/// <summary>
/// e_max is 8, the number of classes above it. A class added before it raises this count along with
/// it.
/// </summary>
public enum eChaClass
{
	e000_Fighter,
	e001_Mage,
	e002_Priest,
	e003_Thief,
	e004_Bishop,
	e005_Samurai,
	e006_Lord,
	
	e007_Ninjya,
	
	e_max
}


/// <summary>
/// max is 8, the number of elements declared before it.
/// </summary>
public enum eChaElement
{
    e000_No,
    e001_friend,
    e002_fire,
    e003_ice,
    e004_poison,
    e005_absorption,
    e006_petry,
    e007_spell,
    max
}

/// <summary>
/// Six stats, 0 to 5, in the same order as the up_str to up_luk fields that the inn window reads
/// for its level-up report.
/// </summary>
public enum eChaParam
{
    e00_str,
    e01_int,
    e02_pie,
    e03_vit,
    e04_agl,
    e05_luk, 
}

public enum eChaRase
{
    e000_Normal,
    e001_Elf,
    e002_Dwarf,
    e003_Gnorm,
    e004_Hobbit,
}

public enum eChaSect
{
    e000_No,
	e001_G,
	e002_N,
	e003_E
}

/// <summary>
/// The digits in these names are not their values: e001_Easy is 0, e000_1stHard is 1 and max is 2.
/// This makes e001_Easy the value of an unset field.
/// </summary>
public enum eDifficultyLevel
{
    e001_Easy,
    e000_1stHard,
    max
}

/// <summary>
/// These codes are sparse. e000_Err to e004_Pit take 0 to 4, then e023_BurialChamber jumps to 23
/// and e101_IventF to 101. A member added after either of those continues from its number (24 or
/// 102), not from 5.
/// </summary>
public enum eFloorTypeA
{
    e000_Err,
    e001_No,
    e002_UpStep,
    e003_DownStep,
    e004_Pit,
    
    e023_BurialChamber = 23,
    
    e101_IventF=101
}

/// <summary>
/// Map chip codes read from the floor files; walls and floors share the numbers.
/// </summary>
public enum eTexType
{
	/// <summary>
	/// Names that share a number are the same value. e1_NomalW == e1_DownStep is true, a switch
	/// cannot list both as case labels, and ToString on 1 may return either name.
	/// </summary>
	e0_No = 0,
	e1_NomalW = 1,
	e1_DownStep = 1,
	e2_Door = 2,
	e2_UpStep = 2,
	e3_InvisibleDoor = 3,
	e3_Pit = 3,
	e4_GofULtoDR = 4,
	e5_GofDRtoUL = 5,
	e6_PitSlow = 6,
	e7_PitAbySS = 7,
	/// <summary>
	/// 28 is set directly, and the numbers 8 to 27 have no name here.
	/// </summary>
	e28_CountSelect = 28,
}

public enum eHealth
{
    e000_ok,
    e001_sleep,
    e002_poison,
    e003_paraly,
    e004_petrif,
    e005_dead,
    e006_ashed,
    e007_lost,
}

/// <summary>
/// No member sets a value, so each name's digits match its value: e104_GenuineJewel is 104 and
/// e_max is 105. Inserting a member anywhere above shifts the number of every member after it.
/// </summary>
public enum eItemList
{
	e000_No,
	
	e001_BrokenItem,
	
	
e002_LongSword,
e003_ShortSword,
e004_AnointedMace,
e005_AnointedFlail,
e006_Staff,
e007_Dagger,
e008_SmallShield,
e009_LargeShield,
e010_Robes,
e011_LeatherArmor,
e012_ChainMail,
e013_BreastPlate,
e014_PlateMail,
e015_Helm,
e016_POfCuring,
e017_POfNeutralizing,
e018_SwordOfSlicing,
e019_BladeOfBiting,
e020_MaceOfPounding,
e021_RodOfIron,
e022_POfSleep,
e023_PaddedLeather,
e024_ShinyChain,
e025_SturdyPlate,
e026_IronShield,
e027_BodyArmor,
e028_POfPain,
e029_POfFire,
e030_SwordOfSwishes,
e031_EpeeOfDismay,
e032_MacefMisfortune,
e033_StudlyStaff,
e034_SlayerOfDragons,
e035_HelmOfHardiness,
e036_RottenLeather,
e037_CorrodedChain,
e038_BrokenBPlate,
e039_ScrewyShield,
e040_RingOfJewels,
e041_POfAgony,
e042_POfGlass,
e043_SwordOfSlashing,
e044_EpeeOfExcellence,
e045_MaceOfPower,
e046_POfBrightness,
e047_POfDarkness,
e048_GlovesOfCopper,
e049_TreatedLeather,
e050_ElevenChain,
e051_1stClassPlate,
e052_ShieldOfSupport,
e053_HelmOfEvil,
e054_POfHealing,
e055_RingOfShielding,
e056_Wereslayer,
e057_MasherOfMages,
e058_MaceOfSnakes,
e059_RodOfSilence,
e060_BladeCusinart,
e061_RingOfRigidity,
e062_RodOfFlame,
e063_ChainOfEvil,
e064_NeutralPlate,
e065_ShieldOfEvil,
e066_RingOfSuffocation,
e067_RingOfMovement,
e068_POfAffliction,
e069_EpeeOfSisaster,
e070_DaggerOfSlicing,
e071_MorbidMace,
e072_BentStaff,
e073_DaggerOfSpeed,
e074_RobeOfCurses,
e075_LeatherOfLoss,
e076_ChainOfCurses,
    e077_BPlateOfFiends,
e078_ShieldOfNothing,
    e079_HelmOfHangovers,
    e080_BPlateOfBoons,
e081_GlovesOfSilver,
    e082_SaberOfEvil,
    e083_SoulSlayer,
e084_DaggerOfThieves,
e085_ArmorOfHeroes,
e086_ArmorOfLords,
    e087_MuramasaBlade, e088_Shuriken, e089_ArmorOfFreon, e090_ArmorOfEvil, e091_ShieldOfDefense,



    e092_keyOf2F, e093_keyOfCupper, e094_keyOfSilver, e095_keyOfGold, e096_keyOf3F, 
	e097_Item3,e098_Item4,e099_keyOf4F,
	e100_keyOf5F,
	e101_keyOfCrystal, 
    
    e102_CubeOfWhite, 
    e103_FakeJewel, e104_GenuineJewel,


    e_max
}

/// <summary>
/// e010_useMagic is pinned to 10 and e011_useSpecial follows as 11. The numbers 6 to 9 are unnamed.
/// </summary>
public enum eItemTypeA
{
    e000_Err,
    e001_Weapon,
    e002_Armor,
    e003_Shield,
    e004_Helmet,
    e005_Accessory,
    e010_useMagic = 10,
    e011_useSpecial
}


/// <summary>
/// Only 0, 1, 101 and 201 are named, but a variable of this type can still hold any other int cast
/// to it.
/// </summary>
public enum eItemTypeB
{
    e000_Err,

    e001_sword=1,

    e101_hpAutoRecover = 101,

    

    e201_changeNinja = 201
}

public enum eIventState
{
	e000_Message,
	e001_YesOrNo
}

/// <summary>
/// Eight buttons per player. The 1P keys are 0 to 7 and the matching 2P keys are 8 to 15, so A_2P
/// equals A_1P + 8. ESC is 16.
/// </summary>
public enum eKeyName
{
    A_1P,
    B_1P,
    Y_1P,
    X_1P,
    St_1P,
    Se_1P,
    L_1P,
    R_1P,
    A_2P,
    B_2P,
    Y_2P,
    X_2P,
    St_2P,
    Se_2P,
    L_2P,
    R_2P,

    ESC,
}

/// <summary>
/// No member sets a value, so values follow position and part from the name digits after
/// e014_WeekMonsDeath (14). For example, e021_makeLight is 15, e026_lookForFriends is 20, and
/// e101_doPoison to e103_doPetrif are 21 to 23.
/// </summary>
public enum eMagicEffect
{
    e000_RecoverHp,
    e001_Damage,

    e002_ACDown_forFriend,
    e003_ACUp_forEnemy,

    e004_doSleep,
    e005_doSilence,

    e006_RecoverPaaly,
    e007_RecoverPetrf,

    e008_RecoverDeath1,
    e009_RecoverDeath2,
    e010_InstantDeathAll,
    e011_InstantDeathLiver,
    e012_VergeOfDeath,
    e013_UnDeadDamage,
    e014_WeekMonsDeath,

    e021_makeLight,
    e022_ACDown_Everytime,
    e023_enemyKnown,
    e024_TrapDiscrimination,
    e025_returnCity,
    e026_lookForFriends,
    
    e101_doPoison,
    e102_doParaly,
    e103_doPetrif,

}

/// <summary>
/// Each spell-level enum ends in max, equal to its number of spells: 3 here, 2 for eMagicMLv2 and 6
/// for eMagicPLv5.
/// </summary>
public enum eMagicMLv1
{
    Halito,
    Mogref,
    Katino,
    max
}

public enum eMagicMLv2
{
    Dilto,
    Sopic,
    max
}

public enum eMagicMLv3
{
    Mahalito,
    Molito,
    max
}

public enum eMagicMLv4
{
    Morlis,
    Dalto,
    Lahalito,
    max
}
public enum eMagicMLv5
{
    Mamorlis,
    Makanito,
    Madalto,
    max
}

public enum eMagicMLv6
{
    Lakanito,
    Zilwan,
    Masopic,
    max
}

public enum eMagicMLv7
{
    Malor,
    Tiltowait,
    max
}

/// <summary>
/// Fourteen levels in one range. MLv1 to MLv7 are 0 to 6 and PLv1 to PLv7 are 7 to 13, so each PLv
/// level equals its MLv level plus 7. max is 14.
/// </summary>
public enum eMagicMPenum
{
    MLv1, MLv2, MLv3, MLv4, MLv5, MLv6, MLv7, 
    PLv1, PLv2, PLv3, PLv4, PLv5, PLv6, PLv7,
    max
}

public enum eMagicPLv1
{
    Dios,
    Badios,
    Porfic,
    Kalki,
    Milwa,
    max
}

public enum eMagicPLv2
{
    Matu,
    Calfo,
    Manifo,
    Montino,
    max
}

public enum eMagicPLv3
{
    Lomilwa,
    Dialko,
    Latumapic,
    Bamatu,
    max
}

public enum eMagicPLv4
{
    Dial,
    Badial,
    Latumofis,
    Mapofic,
    max
}

public enum eMagicPLv5
{
    Dialma,
    Badialma,
    Litokan,
    Kandi,
    Di, 
    Badi,
    max
}

public enum eMagicPLv6
{
    Lorto,
    Madi,
    Mabadi,
    max
}

public enum eMagicPLv7
{
    Malikto,
    Kadorto,
    max
}

public enum eMagicTarget
{
    e000_me,
    e001_friend_one,
    e002_friend_group,
    e003_friend_All,
    e004_enemy_one,
    e005_enemy_group,
    e006_enemy_All
}

public enum eMagicUseTiming
{
    e000_fullTime,
    e001_Battle,
    e002_camp,
    e003_BattleAfter,
    e004_city
}

/// <summary>
/// e000_Err is 0, so an unset direction reads as the error value. The four real directions are 1 to
/// 4.
/// </summary>
public enum eMcDirection
{
    e000_Err,
    e001_Up,
    e002_Le,
    e003_Do,
    e004_Ri
}

/// <summary>
/// No e002 member exists, so values shift: e003_escape is 2, e004_callFriend is 3 and so on, up to
/// e007_magicP at 6.
/// </summary>
public enum eMonsBattleActA
{
    e000_defence,
    e001_fight,

    e003_escape,    
    e004_callFriend,        
    e005_breath,
      
    e006_magicM,
    e007_magicP,
}

/// <summary>
/// Values follow position: e008_6F_rare is 8, then e101_keyOf2F is 9 and e104_item4 is 12, not 101
/// to 104.
/// </summary>
public enum eMonsterDropItem
{
    e000_NoDrop,

    e001_1F_normal,
    e002_1F_rare,
    e003_2F_normal,
    e004_3F_normal,
    e005_4F_normal,
    e006_5F_normal,
    e007_6F_normal,
    e008_6F_rare,

    e101_keyOf2F,
    e102_keyOf3F,
	e103_item3,		e104_item4,
}

/// <summary>
/// Two names start with e000, so every digit after e000_NoGraph is one lower than the value. For
/// example, e000_fighter is 1 and e012_fairy is 13.
/// </summary>
public enum eMonsterGraph
{
	e000_NoGraph   ,
	e000_fighter  ,
	e001_priest ,
	e002_mage      ,
	e003_thief     ,

	e004_samurai   ,
	e005_lord      ,
	e006_ninja     ,

	e007_dog       ,
	e008_insect    ,
	e009_oga       ,
	
	e010_dragon    ,
	e011_undead    ,
	e012_fairy     ,
}

/*
 * 何を基準にモンスターを分けたかというと
 * @@@1　メッセージ　
 * @@@2　暗闇での戦闘不可か否か
 * @@@3　モンスタータイプによるダメージ
 * @@@4　アイテムのドロップ
 *
 *
   その３つでわけました。

  次にパーティが動ける範囲。
 * 地下1階はマップの頭から1～10まで。地下２～４階は11～20まで。
 * 地下5～6階は21～30まで。
 
  そしてパーティの人数、強さによった出現の可否。
  その上で基礎データを作り、遊んでいたんですね。

  さらに、台詞もよんでもらうようにしてました。
  ざっと調べた限り主なものは
１．素晴らしいやつだ
２．僧侶
３．魔術師
４．盗賊
５．侍
６．君主
７．忍者
８．犬だ
９．虫だ
１０．おが
１１．ドラゴン
１２．アンデッド
１３．妖精

以上１３通りです
*/
public enum eMonsterTypeA
{
    e000_No,

	        e001_SurasuraAri,      /* 素晴らしいやつだ 5 */
			e002_Zoku,             /* zoku 7              */
			e003_Atariya,          /* 当たりやだ 8        */
			e004_Oyabun,           /* 親分だ 9            */

			e005_Ketisou,          /* 半人前だ 13         */
			e006_Masinahito,       /* ましな人間め 14     */
			e007_Yomigaeri,        /* よみがえりだ 15     */
			e008_Simettasitai,     /* しめったな 16       */
			e009_Furainguanto,     /* フライングアント 17 */

			e010_Yaseinoude,       /* 野生のうでっぷし 22 */
			e011_Soudesuka,        /* そうですか 23       */
			e012_Masyounoonna,     /* ま・・・の女 24     */
			e013_Meikyuunohaiena,  /* めいきゅうのちか 25 */
			e014_Otimusya,         /* おちむしゃ 25       */

			e015_Toroiikimono,     /* とろい生き物だ 26   */
			e016_Kusaiikimono,     /* 臭い生き物だ 27     */
			e017_Sitaiatume,       /* 死体集めめ 28       */
			e018_Wa_doggu,         /* われらドッグ29      */
			e019_Nikudaruma,       /* 肉だるま 30         */

			e020_Mutimutikinniku,  /* むちむち筋肉め 31   */
			e021_Kyoukenbyo,       /* きょうけん病 32     */
			e022_O,                /* I 33                */
			e023_Ransedesourou,    /* ランセで 34         */
			e024_Haee,             /* はえ～ 35           */

			e025_Toukenranbu,      /* とうけんらんぶ 36   */
			e026_Zituryokukousi,   /* 実力行使だ 38       */
			e027_Menikodawarumusi, /* 目にこだわるむし 39 */
			e028_Tikusyo,          /* 畜生め 40           */
			e029_OredayoOre,       /* おれだよおれ 41     */

			e030_Kyouseienmeisotisya, /* 強制炎滅執行役 43*/
			e031_Bakuhakaitaisya,     /* 爆破解体士 44    */
			e032_Metarukontyu,        /* メタルコンチュウ 45 */
			e033_Anoiinuyabakunai,    /* あのいぬヤバくない？46*/
			e034_Urokoonna,           /* うろこ女           */

			e035_Funfuninu,        /* フンフン犬 48       */
			e036_Ryuuuuuu,         /* りゅうううー49      */
			e037_Syatiku,          /* 社畜 50             */
			e038_Saborima,         /* サボリマ 51         */
			e039_Debu,             /* でぶ！ 52           */

			e040_Isikitakaikeidebu,/* 意識高い系デブ 53 */
			e041_Seiginomikata,    /* 正義の御方 54      */
			e042_Darumasan,        /* だるまさん         */
			e043_Akusyukaimania,   /* 悪趣味マニア 56    */
			e044_Daakunaito,       /* ダーク・ナイト 57   */

			e045_Tiisanazyamamono, /* ちいさな蛇マモノ 58*/
			e046_Binotankyusya,    /* 美の探究者 59      */
			e047_Kyoryo,           /* 巨竜 60            */
			e048_Doyainu,          /* ドヤ犬 61          */
			e049_Kyosensi,         /* 巨戦士 62          */

			e050_Puripurisuto,     /* ぷりぷりすと       */
			e051_Famimi,           /* ファミみ           */
			e052_Doudoutositanusubito, /* 堂々としたぬすっと  */
			e053_Battousai,        /* 抜刀さい 65         */
			e054_Tatariya,         /* タタリや 66         */

			e055_Kamikakusi,       /* 神隠し             */
			e056_Makoutyu,         /* まこーちゅ         */
			e057_Kugutu,           /* くぐつ 69           */
			e058_SyainingDebu,     /* しゃいにんぐデブ 70 */
			e059_Kageutusi,        /* かげうつし 71       */

			e060_Bahaman,          /* バハマン 72         */
			e061_Kansiapuri,       /* 監視アプリ 73       */
			e062_Fuyu,             /* フユ ?              */
			e063_Demonnotyokan,    /* デモンのちょかん ?   */
			e064_Zyaiantodebu,     /* ジャイアントデブ ?   */

			e065_Fotoresu,         /* フォトレス ?         */
			e066_Enzyeru,          /* エンジェル 78        */
			e067_Bot,              /* ボット             */
			e068_Ruku,             /* 呂空               */

			/// <summary>
			/// The placeholders e069_ to e089_ take the values 69 to 89. This keeps e090_1F_Exp at
			/// 90 and every later name's digits equal to its value, up to e101_ at 101.
			/// </summary>
			e069_, e070_, e071_, e072_, e073_, e074_, e075_,
			e076_, e077_, e078_, e079_, e080_, e081_, e082_,
			e083_, e084_, e085_, e086_, e087_, e088_, e089_,

    e090_1F_Exp,
    e091_1F_Item,
    e092_2F_boss_keyOf2F,
    e093_3F_boss_keyOf3F,
    e094_4F_kiba,
    e095_4F_boss_item3,
    e096_5F_boss_item4,
    e097_6F_boss_last,
    e098_4F_Follow_item3,
    e099_6F_Follow1_last,
    e100_6F_Follow2_last,
    e101_,
}

/// <summary>
/// Categories 0 to 9, with e000_No as the value of an unset field.
/// </summary>
public enum eMonsterTypeB
{
    e000_No,
    e001_Animal,
    e002_Fighter,
    e003_Mage,
    e004_Priest,
    e005_Thief,
    e006_MagicAnimal,
    e007_UnDead,
    e008_Dragon,
    e009_God,
}
