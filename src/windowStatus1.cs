/*
 * Draws the character status screen for the party member at al_tempPCNum1. It shows name, class,
 * race, level, experience and gold, age and AC, the six attributes, HP, status and the per-level
 * spell points. It also shows the ten carried item names and the equip marks beside them. updating
 * redraws all of these on each call but shows the two cursor columns only in certain phases.
 * awaking must run first to set al_sMt.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowStatus1 : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;

    //メッセージウィンドウ1-1
    public Text t_ChaName;
    public Text t_Class;
    public Text t_Rase;
    public Text t_Lv;
    public Text t_EXP;
    public Text t_Age;
    public Text t_Param;
    public Text t_HpNow;
    public Text t_HpMax;
    public Text t_Status;
    public Text t_Magic;
    //メッセージウィンドウ1-2
    public Text t_kasolA;
    public Text t_item2;
    //メッセージウィンドウ1-3
    public Text t_itemEquip;
    //メッセージウィンドウ1-4
    public Text t_itemKasol;

	private void Awake () {

	}

    public void awaking()
    {
        this.al_oMt = GameObject.Find("mastor");
        this.al_sMt = this.al_oMt.GetComponent<masterS>();
    }

    private void Start()
    {

    }

	// Update is called once per frame
	private void Update () {
	}//Update

    /// <summary>
    /// The A cursor is drawn only in e201 and is otherwise left as it was. The item cursor is drawn
    /// in the five item-choosing phases and cleared in all others.
    /// </summary>
    public void updating()
    {
        //---メッセージウィンドウ1-2 カーソル
        if (this.al_sMt.al_ep == ePhase.e201_Status1)
        {
            this.update_kasolA();
        }

        //---メッセージウィンドウ1-4 カーソル
        if (this.al_sMt.al_ep == ePhase.e211_SelItemEquip || this.al_sMt.al_ep == ePhase.e214_SelItemPass2 ||
            this.al_sMt.al_ep == ePhase.e216_SelItemSee || this.al_sMt.al_ep == ePhase.e218_SelItemUse1 ||
            this.al_sMt.al_ep == ePhase.e221_SelItemTrash
            )
        {
            this.update_kasolItem(true);
        }
        else
        {
            this.update_kasolItem(false);
        }

        //---メッセージウィンドウ1-1・1-2（パラメータ部分）
        this.update_param(this.al_sMt.al_cb.s_charaPC[this.al_sMt.al_tempPCNum1]);
    }//updating

    /// <summary>
    /// Returns the shared cursor column text, with one line per slot up to al_kasolMaxA and the
    /// arrow on row al_kasolNowA. Both cursor columns use it, so they always point at the same row.
    /// </summary>
    private string update_kasolA_Core()
    {
        string str_l = string.Empty;

        for (int cnt = 0; cnt < this.al_sMt.al_kasolMaxA; cnt++)
        {
            if (cnt == this.al_sMt.al_kasolNowA)
            {
                str_l += "→";
            }
            str_l += "\n";
        }

        return str_l;
    }


    private void update_kasolA()
    {
        this.t_kasolA.text = this.update_kasolA_Core();
    }


    private void update_param(charaCore1 cc1)
    {
        this.t_ChaName.text = cc1.sav_name;
        this.t_Class.text = cc1.getClassNameT();
        this.t_Rase.text = cc1.getRaceNameT();

        // A star is put before the level when sav_clearF is set; otherwise two full-width spaces
        // keep the level text in the same place.
        if (cc1.sav_clearF)
        {
            this.t_Lv.text = "★　";
        }
        else
        {
            this.t_Lv.text = "　　";
        }
            this.t_Lv.text += "L.V. " + cc1.sav_lv;
        // These two fields each hold two values on separate lines: experience over gold, and age
        // over AC.
        this.t_EXP.text = "" + cc1.sav_exp + "\n" + cc1.sav_gold;
        this.t_Age.text = "" + cc1.sav_age + "\n" + cc1.get_AC();
        this.t_Param.text = ""
                                    + cc1.sav_str + "\n"
                                    + cc1.sav_int + "\n"
                                    + cc1.sav_pie + "\n"
                                    + cc1.sav_vit + "\n"
                                    + cc1.sav_agl + "\n"
                                    + cc1.sav_luk;
        
        this.t_HpNow.text = "" + cc1.get_hpNow() + " /";
        this.t_HpMax.text = "" + cc1.sav_hpMax;

        //---状態異常
        this.t_Status.text = cc1.getStatus();

        //---使用魔法
        this.t_Magic.text = ""
            +"M " + cc1.sav_mpNow[0] + "/"
            + cc1.sav_mpNow[1] + "/"
            + cc1.sav_mpNow[2] + "/"
            + cc1.sav_mpNow[3] + "/"
            + cc1.sav_mpNow[4] + "/"
            + cc1.sav_mpNow[5] + "/"
            + cc1.sav_mpNow[6] + "/"
            + "\n"
            +"P " + cc1.sav_mpNow[7] + "/"
            + cc1.sav_mpNow[8] + "/"
            + cc1.sav_mpNow[9] + "/"
            + cc1.sav_mpNow[10] + "/"
            + cc1.sav_mpNow[11] + "/"
            + cc1.sav_mpNow[12] + "/"
            + cc1.sav_mpNow[13] + "/"
            ;

        //---アイテム名欄
        this.t_item2.text = cc1.getHavingItemName(0) + "\n"
                                      + cc1.getHavingItemName(1) + "\n"
                                      + cc1.getHavingItemName(2) + "\n"
                                      + cc1.getHavingItemName(3) + "\n"
                                      + cc1.getHavingItemName(4) + "\n"
                                      + cc1.getHavingItemName(5) + "\n"
                                      + cc1.getHavingItemName(6) + "\n"
                                      + cc1.getHavingItemName(7) + "\n"
                                      + cc1.getHavingItemName(8) + "\n"
                                      + cc1.getHavingItemName(9);

        //---メッセージウィンドウ1-3（装備欄部分）
        this.t_itemEquip.text = string.Empty;

        for (int cnt = 0; cnt < cc1.sav_having.Length; cnt++)
        {
            // A slot that any of the five equip indexes points to gets "C" if its item is cursed
            // and "E" otherwise. Other slots get "X" only if the item table says the character's
            // class cannot equip the item. That mark is skipped when the item's type is
            // e010_useMagic or e011_useSpecial, and when the slot holds e000_No. All remaining
            // slots stay blank.
            if (cc1.sav_equipWeapon == cnt
                    || cc1.sav_equipArmor == cnt
                    || cc1.sav_equipShield == cnt
                    || cc1.sav_equipHelmet == cnt
                    || cc1.sav_equipAccessory == cnt)
            {
                if (cc1.get_itemCore1(cnt).curse == true)
                {
                    this.t_itemEquip.text += "C";
                }
                else
                {
                    this.t_itemEquip.text += "E";
                }
            }//if
            else if (this.al_sMt.al_ib.ic[(int)cc1.sav_having[cnt].eil].get_EquipClass(cc1.sav_ecc) == false
                        && this.al_sMt.al_ib.ic[(int)cc1.sav_having[cnt].eil].eitA != eItemTypeA.e010_useMagic
                        && this.al_sMt.al_ib.ic[(int)cc1.sav_having[cnt].eil].eitA != eItemTypeA.e011_useSpecial
                        && cc1.sav_having[cnt].eil != eItemList.e000_No)
            {
                this.t_itemEquip.text += "X";
            }

            this.t_itemEquip.text += "\n";
        }

    }

    private void update_kasolItem(bool b1)
    {
        if (b1 == false)
        {
            this.t_itemKasol.text = string.Empty;
        }
        else
        {
            this.t_itemKasol.text = this.update_kasolA_Core();
        }
    }
}//public class windowStatus1
