/*
 * Draws the spell list window for the character selected in masterS, one spell-level page at a
 * time. It also reuses that window's fields to show the battle action result text, and it clears
 * them when a random battle starts. al_kasolNowB picks the page, which is one of seven magic-user
 * levels and seven priest levels. al_kasolNowA picks the row, whose description is shown. awaking
 * must run first, and it sets the character to party entry 0 until update_core1 replaces it.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowMagicA : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;
    public Text t_magicList; public Text t_MP; public Text t_kasolA; public Text t_setumei;

    //---個別ロード
    private charaCore1 al_cc1;

	// Use this for initialization
	private void Start () {
	}//Start

    public void awaking()
    {
        this.al_oMt = GameObject.Find("mastor");
        this.al_sMt = this.al_oMt.GetComponent<masterS>();

        this.al_cc1 = this.al_sMt.al_cb.s_charaPC[0];

    }

	// Update is called once per frame
	private void Update () {
	}//Update

    /// <summary>
    /// Phases not listed in this switch leave all four texts untouched.
    /// </summary>
    public void updating()
    {
        switch (this.al_sMt.al_ep)
        {
          case ePhase.e202_SelMagic: case ePhase.e605_BattleComandSel1_2_1:
                this.update_core1();
                break;
          case ePhase.e204_SelMagicResult: case ePhase.e220_SelItemUse3Result:
                this.update_Text_SelMagicResult();
                break;
          case ePhase.e601_BattleStart_RandomEncount:
                this.clean_Text();
                break;
        }
    }


    /// <summary>
    /// Used after a spell or item has been used. The list, cursor and description are blanked, and
    /// the MP field shows the action result text from masterS under two blank lines.
    /// </summary>
    private void update_Text_SelMagicResult()
    {
        this.t_magicList.text = string.Empty;
        this.t_kasolA.text = string.Empty;
        this.t_setumei.text = string.Empty;

        this.t_MP.text = "\n\n";
        this.t_MP.text += this.al_sMt.get_showText_BattleAction1();
    }


    private void clean_Text()
    {
        this.t_magicList.text = string.Empty;
        this.t_MP.text = string.Empty;
        this.t_kasolA.text = string.Empty;
        this.t_setumei.text = string.Empty;
    }

    /// <summary>
    /// Any al_kasolNowB value that is not one of the fourteen enum members falls through the
    /// switch, so the cursor is drawn but the list, header and description keep their old text.
    /// </summary>
    private void update_core1()
    {
        //---個別ロード
        this.al_cc1 = this.al_sMt.al_cb.s_charaPC[this.al_sMt.al_tempPCNum1];

        this.update_KasolA();//カーソル位置表示

        switch ((eMagicMPenum)this.al_sMt.al_kasolNowB)
        {
            case eMagicMPenum.MLv1:
                this.update_MLv1();break;
            case eMagicMPenum.MLv2:
                this.update_MLv2();break;
            case eMagicMPenum.MLv3:
                this.update_MLv3();break;
            case eMagicMPenum.MLv4:
                this.update_MLv4();break;
            case eMagicMPenum.MLv5:
                this.update_MLv5();break;
            case eMagicMPenum.MLv6:
                this.update_MLv6();break;
            case eMagicMPenum.MLv7:
                this.update_MLv7();break;
            case eMagicMPenum.PLv1:
                this.update_PLv1();break;
            case eMagicMPenum.PLv2:
                this.update_PLv2();break;
            case eMagicMPenum.PLv3:
                this.update_PLv3();break;
            case eMagicMPenum.PLv4:
                this.update_PLv4();break;
            case eMagicMPenum.PLv5:
                this.update_PLv5();break;
            case eMagicMPenum.PLv6:
                this.update_PLv6();break;
            case eMagicMPenum.PLv7:
                this.update_PLv7();break;
        }
    }//private void update_core1()

    private void update_KasolA()
    {
        this.t_kasolA.text = string.Empty;

        for (int cnt = 0; cnt < this.al_sMt.al_kasolMaxA; cnt++)
        {
            if (this.al_sMt.al_kasolNowA == cnt)
            {
                this.t_kasolA.text += "→";
            }
            this.t_kasolA.text += "\n";
        }
    }//private void update_KasolA()

    /// <summary>
    /// Each of the fourteen level methods follows the same pattern: a header naming the page, then
    /// the list built from the matching level array in al_mcb with the same enum value.
    /// </summary>
    private void update_MLv1()
    {
        this.update_MPText("魔術LV1");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv1,eMagicMPenum.MLv1);
    }//private void update_MLv1()

    private void update_MLv2()
    {
        this.update_MPText("魔術LV2");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv2,eMagicMPenum.MLv2);
    }
    private void update_MLv3()
    {
        this.update_MPText("魔術LV3");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv3,eMagicMPenum.MLv3);
    }
    private void update_MLv4()
    {
        this.update_MPText("魔術LV4");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv4,eMagicMPenum.MLv4);
    }
    private void update_MLv5()
    {
        this.update_MPText("魔術LV5");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv5,eMagicMPenum.MLv5);
    }
    private void update_MLv6()
    {
        this.update_MPText("魔術LV6");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv6,eMagicMPenum.MLv6);
    }
    private void update_MLv7()
    {
        this.update_MPText("魔術LV7");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_MLv7,eMagicMPenum.MLv7);
    }
    private void update_PLv1()
    {
        this.update_MPText("法術LV1");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv1, eMagicMPenum.PLv1);
    }
    private void update_PLv2()
    {
        this.update_MPText("法術LV2");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv2, eMagicMPenum.PLv2);
    }
    private void update_PLv3()
    {
        this.update_MPText("法術LV3");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv3, eMagicMPenum.PLv3);
    }
    private void update_PLv4()
    {
        this.update_MPText("法術LV4");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv4, eMagicMPenum.PLv4);
    }
    private void update_PLv5()
    {
        this.update_MPText("法術LV5");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv5, eMagicMPenum.PLv5);
    }
    private void update_PLv6()
    {
        this.update_MPText("法術LV6");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv6, eMagicMPenum.PLv6);
    }
    private void update_PLv7()
    {
        this.update_MPText("法術LV7");
        this.update_MagicCore1(this.al_sMt.al_mcb.al_PLv7, eMagicMPenum.PLv7);
    }

    /// <summary>
    /// Writes one line per spell in mcc1, but puts a name only where get_leanMagF says the
    /// character knows that spell. Unknown spells stay as blank rows, so row numbers still match
    /// the cursor.
    /// </summary>
    private void update_MagicCore1(magicCore1[] mcc1,eMagicMPenum emmp_l)
    {
        this.t_magicList.text = string.Empty;

        for (int cnt = 0; cnt < mcc1.Length; cnt++)
        {
            if (this.al_cc1.get_leanMagF(emmp_l, cnt))
            {
                this.t_magicList.text += "" + mcc1[cnt].name;
            }

            this.t_magicList.text += "\n";
        }

        //---説明文の更新
        if (this.al_cc1.get_leanMagF(emmp_l, this.al_sMt.al_kasolNowA))
        {
            this.t_setumei.text = string.Empty;
            this.t_setumei.text += "＜" + mcc1[this.al_sMt.al_kasolNowA].get_text_useTiming() + "＞\n";
            this.t_setumei.text += mcc1[this.al_sMt.al_kasolNowA].setumei;
        }
        else
        {
            this.t_setumei.text = "覚えていない";
        }
    }//private void update_MagicCore1

    /// <summary>
    /// The arrows on both sides of the level name mark that left and right change the page.
    /// </summary>
    private void update_MPText(string str_l)
    {
        this.t_MP.text = "←" + str_l + "→";
    }//private void update_MPText

}//public class windowMagicA
