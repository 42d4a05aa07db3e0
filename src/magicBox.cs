/*
 * Defines spell records and a Unity component that builds fourteen tables of them. magicCore1 is a
 * value type holding a spell's name, setumei text, target, use timing, effect, element and a dice
 * formula. Each set_ method overwrites those fields with one fixed spell, and do_calcMagicDice
 * rolls the formula. magicBox.awaking allocates one magicCore1 array per M and P level, sized by
 * each level enum's max, and calls a set_ method on fixed slots. get_MagicCore2 maps an
 * eMagicMPenum value to one of those arrays, and get_MagicCore1 returns a copy of one slot from
 * it, so awaking has to run before either lookup.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Being a struct, each array slot holds its own fields. The set_ methods assign into whatever slot
/// they are called on, and fields a setter doesn't touch keep their earlier values.
/// </summary>
public struct magicCore1
{
    public string name;
    public string setumei;
    public eMagicTarget emt;
    /// <summary>
    /// Read by get_text_useTiming to choose the timing label.
    /// </summary>
    public eMagicUseTiming emut;
    public eMagicEffect emf;
    public eChaElement ece;

    /// <summary>
    /// Dice formula, read in this code only by do_calcMagicDice: diceNum rolls of a
    /// diceSurface-sided die plus dicePointAdd. Setters with no roll leave diceNum at 0 and put a
    /// fixed amount in dicePointAdd, such as 2 or 4 for the A.C. spells and 10000 for set_P6_Madi
    /// and set_P3_Lomilwa.
    /// </summary>
    public int diceSurface;
    public int diceNum;
    public int dicePointAdd;

    /// <summary>
    /// Starts from dicePointAdd and adds one roll per die, so the result ranges from diceNum +
    /// dicePointAdd to diceNum × diceSurface + dicePointAdd. With the formula from set_M3_Mahalito
    /// (4 dice, 6 sides, +0) it returns 4 to 24. With diceNum 0 the loop is skipped and the fixed
    /// value comes back unchanged.
    /// </summary>
    public int do_calcMagicDice()
    {
        int retP = dicePointAdd;
        for (int i = 0; i < diceNum; i++)
        {
            // Unity's integer Random.Range excludes its upper bound, so Range(0, diceSurface)
            // gives 0 to diceSurface-1, and the +1 shifts that to 1 to diceSurface, e.g. 1 to 8
            // for an 8-sided die.
            retP += 1 + Random.Range(0, diceSurface);
        }
        return retP;
    }

    /// <summary>
    /// Maps emut to a fixed label. A value not among the four cases falls to default and returns
    /// the initial string.Empty.
    /// </summary>
    public string get_text_useTiming()
    {
        string retS = string.Empty;
        switch (emut)
        {
            case eMagicUseTiming.e000_fullTime: retS = "常時使用可（迷宮内に限る）"; break;
            case eMagicUseTiming.e001_Battle: retS = "戦闘中のみ使用可"; break;
            case eMagicUseTiming.e002_camp: retS = "キャンプ中のみ使用可（迷宮内に限る）"; break;
            case eMagicUseTiming.e003_BattleAfter: retS = "戦闘後のみ使用可"; break;
            default:
                break;
        }
        return retS;
    }

    /// <summary>
    /// Clears only name, setumei and emt. emut, emf, ece and the three dice fields keep whatever
    /// they held, so do_calcMagicDice still rolls the old formula after this call.
    /// </summary>
    public void set_init()
    {
        name = string.Empty;
        setumei = string.Empty;
        emt = eMagicTarget.e000_me;
    }

    /// <summary>
    /// Assigns all ten fields together. The formula is one 8-sided die, so do_calcMagicDice gives 1
    /// to 8.
    /// </summary>
    public void set_M1_Halito()
    {
        name="ディル";
        setumei="敵1体を炎攻撃する";
        emt=eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e002_fire;

        diceSurface=8;
        diceNum=1;
        dicePointAdd=0;

    }
    /// <summary>
    /// No dice, so do_calcMagicDice always returns the stored 2.
    /// </summary>
    public void set_M1_Mogref()
    {
        name="フェール";
        setumei="使用者のA.C.を-2する";
        emt=eMagicTarget.e000_me;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=2;

    }
    public void set_M1_Katino()
    {
        name="エルマ";
        setumei="敵1グループを眠らせる";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e004_doSleep;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    /// <summary>
    /// Sets only name and setumei. Every other field keeps its previous value, which on a freshly
    /// allocated array slot is the zero default.
    /// </summary>
    public void set_M1_Dumapic()
    {
        name="D";
        setumei="使わない";

    }
    public void set_M2_Dilto()
    {
        name="ルイド";
        setumei="敵1グループのA.C.を+2する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e003_ACUp_forEnemy;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=2;

    }
    public void set_M2_Sopic()
    {
        name="ラフェール";
        setumei="使用者のA.C.を-4する";
        emt=
eMagicTarget.e000_me;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=4;

    }
    public void set_M3_Mahalito()
    {
        name="ラディル";
        setumei="敵1グループを炎攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e002_fire;

        diceSurface=6;
        diceNum=4;
        dicePointAdd=0;

    }
    public void set_M3_Molito()
    {
        name="ラドック";
        setumei="敵1グループを攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=6;
        diceNum=3;
        dicePointAdd=0;

    }
    public void set_M4_Morlis()
    {
        name="ラルイド";
        setumei="敵1グループのA.C.を+4する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e003_ACUp_forEnemy;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=4;

    }
    /// <summary>
    /// Same six 6-sided dice as set_M4_Lahalito (6 to 36 per roll). Only name, setumei and ece
    /// differ between the two.
    /// </summary>
    public void set_M4_Dalto()
    {
        name="ダベイル";
        setumei="敵1グループを氷攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e003_ice;

        diceSurface=6;
        diceNum=6;
        dicePointAdd=0;

    }
    public void set_M4_Lahalito()
    {
        name="ダディル";
        setumei="敵1グループを炎攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e002_fire;

        diceSurface=6;
        diceNum=6;
        dicePointAdd=0;

    }
    public void set_M5_Mamorlis()
    {
        name="スルイド";
        setumei="敵全体のA.C.を+4する";
        emt=
eMagicTarget.e006_enemy_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e003_ACUp_forEnemy;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=4;

    }
    public void set_M5_Makanito()
    {
        name="ザイル";
        setumei="アンデット以外の弱い敵を全滅させる";
        emt=
eMagicTarget.e006_enemy_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e014_WeekMonsDeath;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_M5_Madalto()
    {
        name="スルベイル";
        setumei="敵1グループを氷攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e003_ice;

        diceSurface=8;
        diceNum=8;
        dicePointAdd=0;

    }
    public void set_M6_Lakanito()
    {
        name="クァタ";
        setumei="アンデット以外の敵1グループを即死させる";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e011_InstantDeathLiver;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    /// <summary>
    /// Forty 50-sided dice: do_calcMagicDice returns 40 to 2000, the widest rolled range among
    /// these setters.
    /// </summary>
    public void set_M6_Zilwan()
    {
        name="ザルキ";
        setumei="敵アンデット1体に強力な攻撃をする";
        emt=
eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e013_UnDeadDamage;
        ece= eChaElement.e001_friend;

        diceSurface=50;
        diceNum=40;
        dicePointAdd=0;

    }
    public void set_M6_Masopic()
    {
        name="スルフェール";
        setumei="味方全体のA.C.を-4する";
        emt=
eMagicTarget.e003_friend_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=4;

    }
    /// <summary>
    /// Assigns name and setumei only, so target, timing, effect, element and dice stay as they were
    /// before the call.
    /// </summary>
    public void set_M6_Haman()
    {
        name="ベイク";
        setumei="何かが起こる\nL.V.13以上必要。使用後はL.V.が下がる。";

    }
    public void set_M7_Malor()
    {
        name="サマレイ";
        setumei="街に帰還する";
        emt=
eMagicTarget.e003_friend_All;
        emut=eMagicUseTiming.e002_camp;
        emf=eMagicEffect.e025_returnCity;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_M7_Mahaman()
    {
        name="ラベイク";
        setumei="何かが起こる\nL.V.13以上必要。使用後はL.V.が下がる。";

    }
    /// <summary>
    /// Ten 15-sided dice give 10 to 150 per roll.
    /// </summary>
    public void set_M7_Tiltowait()
    {
        name="グルイト";
        setumei="敵全体を攻撃する";
        emt=
eMagicTarget.e006_enemy_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=15;
        diceNum=10;
        dicePointAdd=0;

    }
    public void set_P1_Dios()
    {
        name="マレル";
        setumei="味方1人のH.P.を回復する";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e000_RecoverHp;
        ece= eChaElement.e001_friend;

        diceSurface=8;
        diceNum=1;
        dicePointAdd=0;

    }
    public void set_P1_Badios()
    {
        name="ドマ";
        setumei="敵1体を攻撃する";
        emt=
eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=8;
        diceNum=1;
        dicePointAdd=0;

    }
    public void set_P1_Porfic()
    {
        name="イブルク";
        setumei="使用者のA.C.を-4する";
        emt=
eMagicTarget.e000_me;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=4;

    }
    public void set_P1_Kalki()
    {
        name="ブルク";
        setumei="パーティ全体のA.C.を-1する";
        emt=
eMagicTarget.e003_friend_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=1;

    }
    /// <summary>
    /// One 15-sided die plus 30 gives 31 to 45 from do_calcMagicDice. set_P3_Lomilwa uses the same
    /// effect and timing with a fixed 10000 instead.
    /// </summary>
    public void set_P1_Milwa()
    {
        name="ピューラ";
        setumei="遠くまで見えるようになる\n隠された扉が見えるようになる";
        emt=
eMagicTarget.e000_me;
        emut=eMagicUseTiming.e002_camp;
        emf=eMagicEffect.e021_makeLight;
        ece= eChaElement.e001_friend;

        diceSurface=15;
        diceNum=1;
        dicePointAdd=30;

    }
    public void set_P2_Matu()
    {
        name="ラブルク";
        setumei="パーティ全体のA.C.を-2する";
        emt=
eMagicTarget.e003_friend_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=2;

    }
    /// <summary>
    /// Assigns name, setumei and emut only. emt, emf, ece and the dice fields keep earlier values,
    /// so on a zeroed slot do_calcMagicDice returns 0.
    /// </summary>
    public void set_P2_Calfo()
    {
        name="ウェール";
        setumei="宝箱に仕掛けられた罠を調べる";
        emut=
eMagicUseTiming.e003_BattleAfter;

    }
    public void set_P2_Manifo()
    {
        name="イルマ";
        setumei="敵1グループを眠らせる";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e004_doSleep;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P2_Montino()
    {
        name="ノンマ";
        setumei="敵1グループを沈黙させる";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e005_doSilence;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    /// <summary>
    /// No dice and a fixed 10000, so do_calcMagicDice returns 10000 on every call.
    /// </summary>
    public void set_P3_Lomilwa()
    {
        name="ラピューラ";
        setumei="遠くまで見えるようになる\n隠された扉が見えるようになる\n街に帰還するまで持続";
        emt=
eMagicTarget.e000_me;
        emut=eMagicUseTiming.e002_camp;
        emf=eMagicEffect.e021_makeLight;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=10000;

    }
    public void set_P3_Dialko()
    {
        name="パル";
        setumei="味方1人の毒や麻痺を治す";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e006_RecoverPaaly;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P3_Latumapic()
    {
        name="アピック";
        setumei="敵の正体が最初からわかる\n街に帰還するまで持続";
        emt=
eMagicTarget.e000_me;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e023_enemyKnown;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P3_Bamatu()
    {
        name="スルブルク";
        setumei="パーティ全体のA.C.を-4する";
        emt=
eMagicTarget.e003_friend_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e002_ACDown_forFriend;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=4;

    }
    public void set_P4_Dial()
    {
        name="ラマレル";
        setumei="味方1人のH.P.を回復する";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e000_RecoverHp;
        ece= eChaElement.e001_friend;

        diceSurface=4;
        diceNum=4;
        dicePointAdd=0;

    }
    public void set_P4_Badial()
    {
        name="ラドマ";
        setumei="敵1体を攻撃する";
        emt=
eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=8;
        diceNum=2;
        dicePointAdd=0;

    }
    public void set_P4_Latumofis()
    {
        name="パルード";
        setumei="味方1人の状態異常を治す";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e007_RecoverPetrf;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P4_Mapofic()
    {
        name="パーラ";
        setumei="パーティ全体のA.C.を-2する\n街に帰還するまで持続";
        emt=
eMagicTarget.e003_friend_All;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e022_ACDown_Everytime;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=2;

    }
    public void set_P5_Dialma()
    {
        name="ダマレル";
        setumei="味方1人のH.P.を回復する";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e000_RecoverHp;
        ece= eChaElement.e001_friend;

        diceSurface=8;
        diceNum=3;
        dicePointAdd=0;

    }
    public void set_P5_Badialma()
    {
        name="ダドマ";
        setumei="敵1体を攻撃する";
        emt=
eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=8;
        diceNum=3;
        dicePointAdd=0;

    }
    public void set_P5_Litokan()
    {
        name="エキル";
        setumei="敵1グループを炎攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e002_fire;

        diceSurface=8;
        diceNum=3;
        dicePointAdd=0;

    }
    public void set_P5_Kandi()
    {
        name="ハウラ";
        setumei="迷宮内の仲間を探す";
        emt=
eMagicTarget.e000_me;
        emut=eMagicUseTiming.e002_camp;
        emf=eMagicEffect.e026_lookForFriends;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P5_Di()
    {
        name="ヤブイシ";
        setumei="味方1人の死亡を治す";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e008_RecoverDeath1;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P5_Badi()
    {
        name="ワダ";
        setumei="敵1体を即死させる";
        emt=
eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e010_InstantDeathAll;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    public void set_P6_Lorto()
    {
        name="ドマッド";
        setumei="敵1グループを攻撃する";
        emt=
eMagicTarget.e005_enemy_group;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=6;
        diceNum=6;
        dicePointAdd=0;

    }
    /// <summary>
    /// No dice and a fixed 10000, so do_calcMagicDice always returns 10000.
    /// </summary>
    public void set_P6_Madi()
    {
        name="スルマレル";
        setumei="味方1人のH.P.を回復する";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e000_RecoverHp;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=10000;

    }
    public void set_P6_Mabadi()
    {
        name="タワダ";
        setumei="敵1体を瀕死にする";
        emt=
eMagicTarget.e004_enemy_one;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e012_VergeOfDeath;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }
    /// <summary>
    /// Sets only name and setumei, leaving target, timing, effect, element and dice untouched.
    /// </summary>
    public void set_P6_Loktofeit()
    {
        name="L";
        setumei="使わない予定";

    }
    /// <summary>
    /// Twelve 6-sided dice give 12 to 72 per roll.
    /// </summary>
    public void set_P7_Malikto()
    {
        name="ドルマド";
        setumei="敵全体を攻撃する";
        emt=
eMagicTarget.e006_enemy_All;
        emut=eMagicUseTiming.e001_Battle;
        emf=eMagicEffect.e001_Damage;
        ece= eChaElement.e001_friend;

        diceSurface=6;
        diceNum=12;
        dicePointAdd=0;

    }
    public void set_P7_Kadorto()
    {
        name="ヒジリ";
        setumei="味方1人の死亡と灰を治す";
        emt=
eMagicTarget.e001_friend_one;
        emut=eMagicUseTiming.e000_fullTime;
        emf=eMagicEffect.e009_RecoverDeath2;
        ece= eChaElement.e001_friend;

        diceSurface=0;
        diceNum=0;
        dicePointAdd=0;

    }

}

/// <summary>
/// Holds the spell tables as fourteen public arrays, seven M levels and seven P levels. awaking
/// fills them, and the two get_ methods read them. Unity calls Start and Update by name but not
/// awaking, so it runs only when other code calls it.
/// </summary>
public class magicBox : MonoBehaviour {

    /// <summary>
    /// M-level tables one to seven. Each length comes from the matching eMagicMLv enum's max, and
    /// each slot's spell from the index used in awaking.
    /// </summary>
    public magicCore1[] al_MLv1;
    public magicCore1[] al_MLv2;
    public magicCore1[] al_MLv3;
    public magicCore1[] al_MLv4;
    public magicCore1[] al_MLv5;
    public magicCore1[] al_MLv6;
    public magicCore1[] al_MLv7;
    /// <summary>
    /// P-level tables one to seven, sized from the matching eMagicPLv enums and filled by index in
    /// awaking.
    /// </summary>
    public magicCore1[] al_PLv1;
    public magicCore1[] al_PLv2;
    public magicCore1[] al_PLv3;
    public magicCore1[] al_PLv4;
    public magicCore1[] al_PLv5;
    public magicCore1[] al_PLv6;
    public magicCore1[] al_PLv7;


	public void awaking () {
        // Allocating new arrays drops any previous contents and zeroes every slot: null name and
        // setumei, zero dice, and numeric zero in each enum field. A slot with no setter call
        // below keeps those values.
        al_MLv1 = new magicCore1[(int)eMagicMLv1.max];
        al_MLv2 = new magicCore1[(int)eMagicMLv2.max];
        al_MLv3 = new magicCore1[(int)eMagicMLv3.max];
        al_MLv4 = new magicCore1[(int)eMagicMLv4.max];
        al_MLv5 = new magicCore1[(int)eMagicMLv5.max];
        al_MLv6 = new magicCore1[(int)eMagicMLv6.max];
        al_MLv7 = new magicCore1[(int)eMagicMLv7.max];
        al_PLv1 = new magicCore1[(int)eMagicPLv1.max];
        al_PLv2 = new magicCore1[(int)eMagicPLv2.max];
        al_PLv3 = new magicCore1[(int)eMagicPLv3.max];
        al_PLv4 = new magicCore1[(int)eMagicPLv4.max];
        al_PLv5 = new magicCore1[(int)eMagicPLv5.max];
        al_PLv6 = new magicCore1[(int)eMagicPLv6.max];
        al_PLv7 = new magicCore1[(int)eMagicPLv7.max];
        
        // Each call writes straight into the array element, because indexing an array of structs
        // yields the element itself; through a List indexer the same call would change a temporary
        // copy instead. Slot numbers must stay below each enum's max, or an
        // IndexOutOfRangeException is thrown. Call order doesn't matter, because each slot is set
        // by at most one call.
        al_MLv1[0].set_M1_Halito();
        al_MLv1[2].set_M1_Katino();
        al_MLv1[1].set_M1_Mogref();
        al_MLv2[0].set_M2_Dilto();
        al_MLv2[1].set_M2_Sopic();
        al_MLv3[0].set_M3_Mahalito();
        al_MLv3[1].set_M3_Molito();
        al_MLv4[1].set_M4_Dalto();
        al_MLv4[2].set_M4_Lahalito();
        al_MLv4[0].set_M4_Morlis();
        al_MLv5[2].set_M5_Madalto();
        al_MLv5[1].set_M5_Makanito();
        al_MLv5[0].set_M5_Mamorlis();
        al_MLv6[0].set_M6_Lakanito();
        al_MLv6[2].set_M6_Masopic();
        al_MLv6[1].set_M6_Zilwan();
        al_MLv7[0].set_M7_Malor();
        al_MLv7[1].set_M7_Tiltowait();
        al_PLv1[0].set_P1_Dios();
        al_PLv1[1].set_P1_Badios();
        al_PLv1[2].set_P1_Porfic();
        al_PLv1[3].set_P1_Kalki();
        al_PLv1[4].set_P1_Milwa();
        al_PLv2[1].set_P2_Calfo();
        al_PLv2[2].set_P2_Manifo();
        al_PLv2[0].set_P2_Matu();
        al_PLv2[3].set_P2_Montino();
        al_PLv3[3].set_P3_Bamatu();
        al_PLv3[1].set_P3_Dialko();
        al_PLv3[2].set_P3_Latumapic();
        al_PLv3[0].set_P3_Lomilwa();
        al_PLv4[1].set_P4_Badial();
        al_PLv4[0].set_P4_Dial();
        al_PLv4[2].set_P4_Latumofis();
        al_PLv4[3].set_P4_Mapofic();
        // P5 fills six slots, 0 to 5, in an order unrelated to the index. For example, set_P5_Badi
        // goes into slot 5 although it is called first.
        al_PLv5[5].set_P5_Badi();
        al_PLv5[1].set_P5_Badialma();
        al_PLv5[4].set_P5_Di();
        al_PLv5[0].set_P5_Dialma();
        al_PLv5[3].set_P5_Kandi();
        al_PLv5[2].set_P5_Litokan();
        al_PLv6[0].set_P6_Lorto();
        al_PLv6[2].set_P6_Mabadi();
        al_PLv6[1].set_P6_Madi();
        al_PLv7[1].set_P7_Kadorto();
        al_PLv7[0].set_P7_Malikto();

    }

    /// <summary>
    /// Returns the array reference itself, not a copy, so a caller writing to its elements changes
    /// the table. Any eMagicMPenum value outside the fourteen cases, such as a cast integer, falls
    /// to default and yields al_PLv1.
    /// </summary>
    public magicCore1[] get_MagicCore2(eMagicMPenum emmp_l)
    {
        eMagicMPenum emmp_n=emmp_l;
            switch (emmp_n)
            {
                case eMagicMPenum.MLv1: return al_MLv1;
                case eMagicMPenum.MLv2: return al_MLv2;
                case eMagicMPenum.MLv3: return al_MLv3;
                case eMagicMPenum.MLv4: return al_MLv4;
                case eMagicMPenum.MLv5: return al_MLv5;
                case eMagicMPenum.MLv6: return al_MLv6;
                case eMagicMPenum.MLv7: return al_MLv7;
                case eMagicMPenum.PLv1: return al_PLv1;
                case eMagicMPenum.PLv2: return al_PLv2;
                case eMagicMPenum.PLv3: return al_PLv3;
                case eMagicMPenum.PLv4: return al_PLv4;
                case eMagicMPenum.PLv5: return al_PLv5;
                case eMagicMPenum.PLv6: return al_PLv6;
                case eMagicMPenum.PLv7: return al_PLv7;
                default: return al_PLv1;
            }
    }

    /// <summary>
    /// Picks the level table through get_MagicCore2, then indexes it with i2. A negative i2, or one
    /// at least the table's length, throws IndexOutOfRangeException, and a null table throws
    /// NullReferenceException.
    /// </summary>
    public magicCore1 get_MagicCore1(eMagicMPenum emmp_l,int i2)
    {
        magicCore1[] mc2 = get_MagicCore2(emmp_l);
        // magicCore1 is a struct, so this returns a copy: calling a set_ method on the result
        // leaves the table unchanged.
        return mc2[i2];
    }	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
