/*
 * Draws the text of the town and menu screens, such as the title, option list, cursor column and
 * prompt, from the phase and cursor state held by the shared masterS object found as "mastor".
 * None of Unity's own Awake, Start or Update do anything, so another object must call awaking once
 * to fetch masterS and then call updating each time the window should redraw. updating runs two
 * independent switches on the same phase. The first decides the cursor column and the second fills
 * the title, options and prompt. Phases missing from a switch leave the matching Text fields as
 * they were.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowCity : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;
    public Text t_titleMessage;//各画面のタイトル
    public Text t_textMessage;//選択肢
    public Text t_kasol;//カーソル
    public Text t_Setumei;//各画面の説明

	private void Awake () {
	}
	
    /// <summary>
    /// Must run before updating, because every later method reads al_sMt. GameObject.Find returns
    /// null when no object is named "mastor", and the GetComponent call then throws.
    /// </summary>
    public void awaking()
    {
        al_oMt = GameObject.Find("mastor");
        al_sMt = al_oMt.GetComponent<masterS>();
    }

    private void Start()
    {
        
    }

	// Update is called once per frame
	private void Update () {
	}//Update

	/// <summary>
	/// The two switches are separate on purpose, so a phase can appear in both, as the church and
	/// training phases do. One switch handles the cursor and the other handles the text.
	/// </summary>
	public void updating () {
        // The first group of phases breaks without touching t_kasol, so the column keeps what was
        // last drawn there. The second group clears it. Every other phase redraws the arrow from
        // masterS's cursor A.
        switch (this.al_sMt.al_ep) {
            case ePhase.e034_girudo1_2:
            case ePhase.e035_girudo1_3:
            case ePhase.e041_yadoya1_1:
            case ePhase.e042_yadoya1_2:
            case ePhase.e043_yadoya1_3:
            case ePhase.e044_yadoya1_4:
            case ePhase.e051_mise1_1:
            case ePhase.e052_mise1_2:
            case ePhase.e053_mise1_3:
            case ePhase.e054_mise1_4:
            case ePhase.e055_mise1_5:
            case ePhase.e056_mise1_6:
            case ePhase.e131_DungeonContinue1:
            case ePhase.e201_Status1:
            case ePhase.e202_SelMagic:
            case ePhase.e211_SelItemEquip:
            case ePhase.e213_SelItemPass1:
            case ePhase.e214_SelItemPass2:
            case ePhase.e216_SelItemSee:
            case ePhase.e218_SelItemUse1:
            case ePhase.e219_SelItemUse2ForWho:
            case ePhase.e221_SelItemTrash:
            case ePhase.e311_Camp1_1_1:
            case ePhase.e341_Camp1_4_1:
            case ePhase.e351_Camp1_5_1:
                break;
            case ePhase.e061_kyokai1_1:
            case ePhase.e062_kyokai1_2:
            case ePhase.e063_kyokai1_3:
            case ePhase.e094_kunrenzyo1_1_4:
            case ePhase.e095_kunrenzyo1_1_5:
            case ePhase.e099_kunrenzyo1_5_1:
            case ePhase.e132_DungeonContinue2:
            case ePhase.e502_DungeonIn1:
            case ePhase.e701_AllCharaDead:
                update_kasolADeleate();break;
            default:
                update_kasolA();break;
        }
        // Phases e094, e095 and e099 share update_kunrenzyo1_1_4. Any phase not listed here, for
        // example the inn or shop phases, leaves the title, options and prompt text as they were.
        switch (this.al_sMt.al_ep) {
            case ePhase.e080_kunrenzyo1: update_kunrenzyo();break;
            case ePhase.e092_kunrenzyo1_1_2: update_kunrenzyo1_1_2();break;
            case ePhase.e093_kunrenzyo1_1_3: update_kunrenzyo1_1_3();break;
            case ePhase.e094_kunrenzyo1_1_4: update_kunrenzyo1_1_4();break;
            case ePhase.e095_kunrenzyo1_1_5: update_kunrenzyo1_1_4();break;
            case ePhase.e096_kunrenzyo1_1_6: update_kunrenzyo1_1_6();break;
            case ePhase.e099_kunrenzyo1_5_1: update_kunrenzyo1_1_4();break;
            case ePhase.e031_City1: update_CityTop();break;
            case ePhase.e032_girudo1: update_girudo1();break;
            case ePhase.e061_kyokai1_1:
            case ePhase.e062_kyokai1_2:
            case ePhase.e063_kyokai1_3:
                update_kyokai();break;
            case ePhase.e301_Camp1: update_Camp1();break;
            case ePhase.e321_Camp1_2_1: update_Camp1_2_1();break;
            case ePhase.e331_Camp1_3_1: update_Camp1_3_1();break;
            case ePhase.e132_DungeonContinue2: update_DungeonContinue2();break;
            case ePhase.e502_DungeonIn1: update_DungeonIn1();break;
            case ePhase.e701_AllCharaDead: update_AllCharaDead();break;
        }
	}//updating

    /// <summary>
    /// Builds one line per cursor slot and puts the arrow only on the row whose index equals
    /// al_kasolNowA. With al_kasolMaxA = 3 and al_kasolNowA = 1 the text becomes "\n→\n\n". A
    /// current value outside 0..max-1 draws no arrow, and a max of 0 leaves the column empty.
    /// </summary>
    private void update_kasolA()
    {
        // The text is rebuilt with +=, so it is reset first; without this the rows would pile up
        // on every call.
        t_kasol.text = string.Empty;

        for (int cnt = 0; cnt < this.al_sMt.al_kasolMaxA; cnt++)
        {
            if (cnt == this.al_sMt.al_kasolNowA)
            {
                t_kasol.text += "→";
            }
            t_kasol.text += "\n";
        }

    }


    private void update_kasolADeleate()
    {
        t_kasol.text = string.Empty;
    }


    /// <summary>
    /// The three church phases share this screen. The option list is emptied and the explanation
    /// comes from a string that masterS prepares, al_showText_kyokai1_2.
    /// </summary>
    private void update_kyokai()
    {
        t_titleMessage.text = "教会";
        t_textMessage.text = string.Empty;
        t_Setumei.text = this.al_sMt.al_showText_kyokai1_2;
    }


    /// <summary>
    /// Shown when the whole party is dead; only the explanation line carries text.
    /// </summary>
    private void update_AllCharaDead()
    {
        t_titleMessage.text = string.Empty;
        t_textMessage.text = string.Empty;
        t_Setumei.text = "ぜんめつした。";
    }


    /// <summary>
    /// The seven option lines are meant to line up row for row with the arrows drawn by
    /// update_kasolA.
    /// </summary>
    private void update_CityTop()
    {
        t_titleMessage.text = "ワグナイアの街";
        t_textMessage.text = "冒険者ギルド\n宿屋\n商店\n教会\n訓練場\n迷宮\n冒険を再開する";
        t_Setumei.text = "どうする？";
    }
    private void update_girudo1()
    {
        t_titleMessage.text = "冒険者ギルド";
        t_textMessage.text = "仲間に入れる\n仲間から外す\n調べる\nお金を山分けする\nもどる";
        t_Setumei.text = "パーティを編成できます";
    }
    private void update_syouten1()
    {
        t_titleMessage.text = "商店";
        t_textMessage.text = "買う\n売る\n呪いを解く\n鑑定する\nお金を集める\nもどる";
        t_Setumei.text = "道具の売買ができます";
    }
    private void update_kunrenzyo()
    {
        t_titleMessage.text = "訓練場";
        t_textMessage.text = "キャラクターを作る\nキャラクターを見る\nキャラクターを消す\n名前を変える\n転職\nもどる";
        t_Setumei.text = "キャラクターを編集できます";
    }
    private void update_Camp1()
    {
        t_titleMessage.text = "キャンプ";
        t_textMessage.text = "調べる\n再編成\n中断\n仲間を探す\n仲間を外す\nもどる";
        t_Setumei.text = "どうする？";
    }
    /// <summary>
    /// Lists the current party's names in their current order, one per line, so the rows match the
    /// cursor used for reordering.
    /// </summary>
    private void update_Camp1_2_1()
    {
        t_titleMessage.text = "キャンプ";
        t_textMessage.text = string.Empty;
        // p_temp_TeamNum gives how many entries of i_temp_pcTeam to use. Each entry is an index
        // into s_charaPC, so all of them must be valid indexes there.
        for (int cnt = 0;cnt < this.al_sMt.p_temp_TeamNum;cnt++)
        {
            t_textMessage.text += this.al_sMt.al_cb.s_charaPC[this.al_sMt.i_temp_pcTeam[cnt]].sav_name+"\n";
        }
        t_Setumei.text = "パーティを並び替えます";
    }
    private void update_Camp1_3_1()
    {
        t_titleMessage.text = "キャンプ";
        t_textMessage.text = "はい\nいいえ";
        t_Setumei.text = "中断しますか？";
    }
    private void update_DungeonContinue2()
    {
        t_titleMessage.text = "ワグナイアの街";
        t_textMessage.text = string.Empty;
        t_Setumei.text = "冒険を再開します...";
    }
    private void update_kunrenzyo1_1_2()
    {
        t_titleMessage.text = "訓練場";
        t_textMessage.text = "人間\nエルフ\nドワーフ\nノーム\nホビット";
        t_Setumei.text = "種族を選択してください";
    }
    private void update_kunrenzyo1_1_3()
    {
        t_titleMessage.text = "訓練場";
        t_textMessage.text = "熱血\nふつう\n冷静";
        t_Setumei.text = "性格を選択してください";
    }
    private void update_NoString()
    {
        t_titleMessage.text = string.Empty;
        t_textMessage.text = string.Empty;
        t_Setumei.text = string.Empty;
    }
    /// <summary>
    /// Used for the attribute, class and e099 phases. The option and explanation texts are blanked
    /// here because windowKunrenzyo1_1_4 draws the numbers, classes and key help for those phases.
    /// </summary>
    private void update_kunrenzyo1_1_4()
    {
        t_titleMessage.text = "訓練場";
        t_textMessage.text = string.Empty;
        t_Setumei.text = string.Empty;
    }
    private void update_kunrenzyo1_1_6()
    {
        t_titleMessage.text = "訓練場";
        t_textMessage.text = "はい\nいいえ";
        t_Setumei.text = "このキャラクタを使いますか？";
    }
    /// <summary>
    /// Like update_DungeonContinue2, this phase shows only a message and no options; the first
    /// switch also clears the cursor for it.
    /// </summary>
    private void update_DungeonIn1()
    {
        t_titleMessage.text = "ワグナイアの街";
        t_textMessage.text = string.Empty;
        t_Setumei.text = "ワグナイアの迷宮に入いります...";
    }
}//public class windowCity
