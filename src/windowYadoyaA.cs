/*
 * Rewrites the text of the inn and shop screens from game state held in masterS. awaking finds the
 * object named "mastor" and caches its masterS, and it must run before updating. updating then
 * reads the current phase al_ep, draws the cursor column and calls the one builder for that phase.
 * Each phase builder reads the character at index al_tempPCNum1 and rebuilds its texts from
 * scratch, so no state persists here between calls except through masterS. The inn phases show the
 * room menu, the sleep status and the level-up report; the shop phases show the main menu and the
 * buy, sell, uncurse and identify lists.
 */
using UnityEngine;
using UnityEngine.UI;

public class windowYadoyaA : MonoBehaviour
{
    /// <summary>
    /// Both fields are set by awaking. al_sMt supplies every value shown: the phase, the character
    /// list, the item table al_ib.ic, and the cursor and scroll state.
    /// </summary>
    public GameObject al_oMt;
    public masterS al_sMt;
    /// <summary>
    /// These fields are not assigned in this class. t_Kakaku lines up row for row with t_Syouhin,
    /// and t_KasolA supplies the arrow column beside them.
    /// </summary>
    public UnityEngine.UI.Text t_SetumeiA;
    public UnityEngine.UI.Text t_Syouhin;
    public UnityEngine.UI.Text t_KasolA;
    public UnityEngine.UI.Text t_Kakaku;
    public UnityEngine.UI.Text t_Gold;

    // Use this for initialization
    void Awake()
    {
    }

    /// <summary>
    /// updating reads al_sMt on every call, so this must run first. GameObject.Find returns null
    /// when no active object has that name, and GetComponent on that null then throws.
    /// </summary>
    public void awaking()
    {
        al_oMt = GameObject.Find("mastor");
        al_sMt = al_oMt.GetComponent<masterS>();
    }

    // Use this for initialization
    void Start() { }

    // Update is called once per frame
    void Update() { }

    public void updating()
    {
        // This first pass draws only the cursor column. The sleep and level-up phases clear it
        // because they offer no selection. Phases absent from both this switch and the chain below
        // leave every text as it was.
        switch(al_sMt.al_ep)
        {
            case ePhase.e042_yadoya1_2:
            case ePhase.e052_mise1_2:
            case ePhase.e054_mise1_4:
            case ePhase.e055_mise1_5:
            case ePhase.e056_mise1_6:
                update_kasolA();
                break;

            case ePhase.e053_mise1_3:
                update_kasolA_mise1_3();
                break;

            case ePhase.e043_yadoya1_3:
            case ePhase.e044_yadoya1_4:
                t_KasolA.text = string.Empty;
                break;
        }

        if(al_sMt.al_ep == ePhase.e042_yadoya1_2) { update_yadoya1_2(); }
        else if(al_sMt.al_ep == ePhase.e043_yadoya1_3) { update_yadoya1_3(); }
        else if(al_sMt.al_ep == ePhase.e044_yadoya1_4) { update_yadoya1_4(); }

        else if(al_sMt.al_ep == ePhase.e052_mise1_2) { update_mise1_2(); }
        else if(al_sMt.al_ep == ePhase.e053_mise1_3) { update_mise1_3(); }
        else if(al_sMt.al_ep == ePhase.e054_mise1_4) { update_mise1_4(); }

        else if(al_sMt.al_ep == ePhase.e055_mise1_5) { update_mise1_5(); }
        else if(al_sMt.al_ep == ePhase.e056_mise1_6) { update_mise1_6(); }
    }

    void update_yadoya1_2()
    {
        t_SetumeiA.text = "いらっしゃい、" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さん。どこにとまりますか？";

        t_Syouhin.text = "うまごや\n" +
                            "かんいしんだい\n" +
                            "エコノミー\n" +
                            "スイート\n" +
                            "ロイヤルスイート\n" +
                            "お金を集める\n" +
                            "やめる";

        // There are five price lines against seven menu lines, so the last two entries get no
        // price.
        t_Kakaku.text = "ただ\n" +
                         "10　Gold/Week\n" +
                         "50　Gold/Week\n" +
                         "200　Gold/Week\n" +
                         "500　Gold/Week";

        t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。";
    }

    void update_yadoya1_3()
    {
        t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さんは、寝ています。[ButtonB]で宿屋を出る";
        t_Syouhin.text = "現在のHP　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].get_hpNow() + "　/　最大HP　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_hpMax;
        t_Kakaku.text = string.Empty;
        t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。";
    }

	/// <summary>
	/// Builds one report line per stat. A positive i1 adds the rise suffix to the label and a
	/// negative i1 adds the fall suffix. A zero returns an empty string and drops the label, so
	/// unchanged stats add nothing: (0, anything) gives "".
	/// </summary>
	string update_yadoya1_4_Core1(int i1,string str_l){
		string stR = str_l;
		if(i1 > 0)
			stR += "が上がりました。\n";
		else if(i1 < 0)
			stR += "が下がりました。\n";
		else
			stR = string.Empty;
		return stR;
	}

    void update_yadoya1_4()
    {
        // A positive up_needExp shows how much experience remains. Zero or below shows the
        // level-up report built from the up_ fields, and that report includes the HP line even
        // when up_Hp is 0.
        if(al_sMt.up_needExp > 0)
        {
            t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さんは、あと　" + al_sMt.up_needExp + "　E.X.P.でL.V.が上がります。";
        }
        else
        {
            t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さんは、L.V.が上がりました。\n";
			
			t_SetumeiA.text += update_yadoya1_4_Core1(al_sMt.up_str,"ちから");
			t_SetumeiA.text += update_yadoya1_4_Core1(al_sMt.up_int,"ちえ");
			t_SetumeiA.text += update_yadoya1_4_Core1(al_sMt.up_pie,"しんこうしん");
			t_SetumeiA.text += update_yadoya1_4_Core1(al_sMt.up_vit,"せいめいりょく");
			t_SetumeiA.text += update_yadoya1_4_Core1(al_sMt.up_agl,"すばやさ");
			t_SetumeiA.text += update_yadoya1_4_Core1(al_sMt.up_luk,"うんのよさ");	
			
			t_SetumeiA.text += "さいだいH.P.が　" + al_sMt.up_Hp + "　ふえました。\n";

            if(al_sMt.up_getMagF)
            {
                t_SetumeiA.text += "あたらしい魔法をおぼえました。";
            }
        }

        t_Syouhin.text = string.Empty;
        t_Kakaku.text = string.Empty;
        t_Gold.text = string.Empty;
    }

    void update_mise1_2()
    {
        t_SetumeiA.text = "いらっしゃい、" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さん。どうしますか？";

        t_Syouhin.text = "かう\n" +
                            "うる\n" +
                            "のろいをとく\n" +
                            "しきべつする\n" +
                            "お金を集める\n" +
                            "やめる";

        t_Kakaku.text = string.Empty;
        t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。";
    }

    /// <summary>
    /// Draws twelve rows starting at al_shopScroll and puts the arrow on the row whose absolute
    /// index equals al_kasolNowA. For example, scroll 5 with cursor 7 marks the third row, and a
    /// cursor outside 5 to 16 shows no arrow.
    /// </summary>
    void update_kasolA_mise1_3()
    {
        string str_samp = string.Empty;

        for(int i1=al_sMt.al_shopScroll; i1 < al_sMt.al_shopScroll+12; i1++)
        {
            if(i1 == al_sMt.al_kasolNowA) { str_samp += "→"; }
            str_samp += "\n";
        }
        t_KasolA.text = str_samp;
    }

    void update_mise1_3()
    {
        int i1 = 0;
        int i2 = 0;
        t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さん。何を買いますか？[ButtonA]かう　[ButtonB]もどる";
        t_Syouhin.text = string.Empty;
        t_Kakaku.text = string.Empty;

        // This always reads twelve entries, so al_shopList needs at least al_shopScroll + 12
        // items. An X marks items the character's sav_ecc cannot equip. The price shown is twice
        // the table gold, so a gold of 100 displays 200.
        for(i1 = al_sMt.al_shopScroll; i1 < al_sMt.al_shopScroll + 12; i1++)
        {
            if(al_sMt.al_ib.ic[al_sMt.al_shopList[i1]].get_EquipClass(
                    al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_ecc) == false)
            {
                t_Syouhin.text += "X ";
            }
            else
            {
                t_Syouhin.text += "  ";
            }
            
            t_Syouhin.text += al_sMt.al_ib.ic[al_sMt.al_shopList[i1]].name + "\n";
            i2 = 2 * al_sMt.al_ib.ic[al_sMt.al_shopList[i1]].gold;
            t_Kakaku.text += string.Empty + i2 + "\n";
        }
        // phaseCounterIntA picks the bottom line: 0 or less shows the gold, 1 to 899 the
        // not-enough-money message, and 900 or more the inventory-full message. update_mise1_5 and
        // update_mise1_6 use the same bands with their own third message.
        if(al_sMt.phaseCounterIntA <= 0)
        {
            t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。"; 
        }
        else if(al_sMt.phaseCounterIntA<900)
        {
            t_Gold.text = "おかねがたりませんよ。";
        }
        else
        {
            t_Gold.text = "もちものがいっぱいですよ。";
        }
    }

    /// <summary>
    /// The X flag wins over the equip check. Otherwise, when cheackEquipKasolA_andCurse returns
    /// true, the f1 it sets by ref picks E for a plain equipped item or C for a cursed one. Every
    /// other item gets two spaces, so names stay aligned.
    /// </summary>
    string get_itemName(int i1)
    {
        bool f1 = false;
        string sR = string.Empty;

        if(al_sMt.al_ib.ic[(int)al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_having[i1].eil].get_EquipClass(
            al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_ecc) == false)
        {
            sR += "X ";
        }
        else
        if(al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].cheackEquipKasolA_andCurse(i1,ref f1) == true)
        {
            if(f1 == false)
            {
                sR += "E "; //装備されています
            }
            else
            {
                sR += "C "; //呪われています
            }
        }
        else
        {
            sR += "  ";
        }
        sR += al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].getHavingItemName(i1) + "\n";

        return sR;
    }

    void update_mise1_4()
    {
        int i1 = 0;
        int i2 = 0;
        t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さん。何を売りますか？[ButtonA]うる　[ButtonB]もどる";
        t_Syouhin.text = string.Empty;
        t_Kakaku.text = string.Empty;

        for(i1 = 0; i1 < al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].get_havingItemNum(); i1++)
        {
            t_Syouhin.text += get_itemName(i1);

            // The sell price is the table gold itself, half the buy price shown by update_mise1_3.
            // For example, an item with gold 100 buys for 200 and sells for 100.
            i2 = al_sMt.al_ib.ic[(int)al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_having[i1].eil].gold;
            t_Kakaku.text += string.Empty + i2 + "\n"; 
        }

        t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。";
    }

    void update_mise1_5()
    {
        int i1 = 0;
        int i2 = 0;
        t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さん。何の呪いを解きますか？[ButtonA]のろいをとく　[ButtonB]もどる";
        t_Syouhin.text = string.Empty;
        t_Kakaku.text = string.Empty;

        for(i1 = 0; i1 < al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].get_havingItemNum(); i1++)
        {
            t_Syouhin.text += get_itemName(i1);

            // A price appears only when cheackEquipKasolA returns true and the item table marks
            // the item cursed. Every other row shows 0, including a cursed item for which that
            // check is false.
            if((al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].cheackEquipKasolA(i1) == true) &&
                (al_sMt.al_ib.ic[(int)al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_having[i1].eil].curse == true))
            {
                i2 = al_sMt.al_ib.ic[(int)al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_having[i1].eil].gold;
            }
            else
            {
                i2 = 0;
            }
            t_Kakaku.text += string.Empty + i2 + "\n"; 
        }

        if(al_sMt.phaseCounterIntA <= 0)
        {
            t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。"; 
        }
        else if(al_sMt.phaseCounterIntA<900)
        {
            t_Gold.text = "おかねがたりませんよ。";
        }
        else
        {
            t_Gold.text = "のろわれていませんよ。";
        }
    }

    void update_mise1_6()
    {
        int i1 = 0;
        int i2 = 0;
        t_SetumeiA.text = string.Empty + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_name + "さん。何を識別しますか？[ButtonA]しきべつする　[ButtonB]もどる";
        t_Syouhin.text = string.Empty;
        t_Kakaku.text = string.Empty;

        for(i1 = 0; i1 < al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].get_havingItemNum(); i1++)
        {
            t_Syouhin.text += get_itemName(i1);

            // Unidentified items (revealF false) show the table gold as the fee, and identified
            // ones show 0.
            if(al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_having[i1].revealF == false)
            {
                i2 = al_sMt.al_ib.ic[(int)al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_having[i1].eil].gold;
            }
            else
            {
                i2 = 0;
            }
            t_Kakaku.text += string.Empty + i2 + "\n"; 
        }

        if(al_sMt.phaseCounterIntA <= 0)
        {
            t_Gold.text = "あなたの所持金は　" + al_sMt.al_cb.s_charaPC[al_sMt.al_tempPCNum1].sav_gold + "　Goldです。"; 
        }
        else if(al_sMt.phaseCounterIntA<900)
        {
            t_Gold.text = "おかねがたりませんよ。";
        }
        else
        {
            t_Gold.text = "しきべつされていますよ。";
        }
    }

    /// <summary>
    /// Builds al_kasolMaxA rows with the arrow on row al_kasolNowA, counted from the first row with
    /// no scroll offset. A max of 0 gives an empty string, and a cursor at or past the max shows no
    /// arrow.
    /// </summary>
    string update_kasolA_Core()
    {
        string al_samp1 = string.Empty;
        for(int i1 = 0; i1 < al_sMt.al_kasolMaxA; i1++)
        {
            if(i1 == al_sMt.al_kasolNowA) { al_samp1 += "→"; }
            al_samp1 += "\n";
        }
        return al_samp1;
    }

    void update_kasolA()
    {
        t_KasolA.text = update_kasolA_Core();
    }

}
