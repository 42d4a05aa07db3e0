/*
 * Draws the character-creation screens for phases e094, e095 and e099. This includes the six
 * attribute values, the class list, the key help and a cursor that sits in one of two columns
 * depending on the phase. All of it is read from masterS after awaking has set al_sMt, and
 * updating rebuilds the number and class texts on each call.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowKunrenzyo1_1_4 : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;
    public Text t_num1_1_4;
    public Text t_kasol1_1_4;
    public Text t_kasol1_1_5;
    public Text t_class1_1_5;
    public Text t_Setumei;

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
    /// Appends the six values one per line with no trailing newline; it does not clear t_num1_1_4,
    /// so the caller must empty it first.
    /// </summary>
    private void drawText_Param_Core(charaCore1 cc1)
    {
        this.t_num1_1_4.text += "" + cc1.sav_str + "\n"
            + cc1.sav_int + "\n"
            + cc1.sav_pie + "\n"
            + cc1.sav_vit + "\n"
            + cc1.sav_agl + "\n"
            + cc1.sav_luk;
    }

    /// <summary>
    /// Uses the index returned by sCla.get_vNum() and draws only while it is below the length of
    /// s_charaPC. After the values it adds a blank line and the temporary class bonus,
    /// al_tempClassBonus.
    /// </summary>
    private void drawText_Param_kunrenzyo1_1_4()
    {
        if (this.al_sMt.al_cb.sCla.get_vNum() < this.al_sMt.al_cb.s_charaPC.Length)
        {
            this.drawText_Param_Core(this.al_sMt.al_cb.sCla.get_cc1(this.al_sMt.al_cb.sCla.get_vNum()));
            this.t_num1_1_4.text += "\n\n" + this.al_sMt.al_tempClassBonus;
        }
    }


    /// <summary>
    /// For phase e099 the character is chosen by al_tempKasolA instead of get_vNum, and no bonus
    /// line is added.
    /// </summary>
    private void drawText_Param_kunrenzyo1_5_1()
    {
        if (this.al_sMt.al_tempKasolA < this.al_sMt.al_cb.s_charaPC.Length)
        {
            this.drawText_Param_Core(this.al_sMt.al_cb.sCla.get_cc1(this.al_sMt.al_tempKasolA));
        }
    }


    /// <summary>
    /// In e094 the cursor goes in the attribute column, and in e095 and e099 it goes in the class
    /// column; each branch empties the other column. In any other phase the two cursor texts and
    /// the key help are left as they were.
    /// </summary>
    public void updating()
    {

        if (this.al_sMt.al_ep == ePhase.e094_kunrenzyo1_1_4)
        {
            this.t_Setumei.text = "↑↓：カーソルを動かす　←→：値の変更　ButtonA：終了";
            this.t_kasol1_1_4.text = this.update_kasolA(this.al_sMt.al_kasolNowA, this.al_sMt.al_kasolMaxA);
            this.t_kasol1_1_5.text = string.Empty;
        }
        else if (this.al_sMt.al_ep == ePhase.e095_kunrenzyo1_1_5 || this.al_sMt.al_ep == ePhase.e099_kunrenzyo1_5_1)
        {
            this.t_Setumei.text = "↑↓：カーソルを動かす ButtonA：決定";
            this.t_kasol1_1_4.text = string.Empty;
            this.t_kasol1_1_5.text = this.update_kasolA(this.al_sMt.al_kasolNowA, this.al_sMt.al_kasolMaxA);
        }
        
        // Reset here because both param helpers only append.
        this.t_num1_1_4.text = string.Empty;
        if (this.al_sMt.al_ep == ePhase.e094_kunrenzyo1_1_4 || this.al_sMt.al_ep == ePhase.e095_kunrenzyo1_1_5)
        {
            this.drawText_Param_kunrenzyo1_1_4();
        }else if (this.al_sMt.al_ep == ePhase.e099_kunrenzyo1_5_1)
        {
            this.drawText_Param_kunrenzyo1_5_1();
        }
        
        // Eight rows always follow, one per class flag at indices 0 through 7, so al_tempClassFlug
        // needs at least eight entries. A false flag still writes its newline, so each class keeps
        // a fixed row that lines up with the cursor column.
        this.t_class1_1_5.text = string.Empty;
        if (this.al_sMt.al_tempClassFlug[0] == true)
        {
            this.t_class1_1_5.text += "せんし";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[1] == true)
        {
            this.t_class1_1_5.text += "まほうつかい";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[2] == true)
        {
            this.t_class1_1_5.text += "そうりょ";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[3] == true)
        {
            this.t_class1_1_5.text += "しさい";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[4] == true)
        {
            this.t_class1_1_5.text += "とうぞく";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[5] == true)
        {
            this.t_class1_1_5.text += "さむらい";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[6] == true)
        {
            this.t_class1_1_5.text += "ロード";
        }
        this.t_class1_1_5.text += "\n";
        if (this.al_sMt.al_tempClassFlug[7] == true)
        {
            this.t_class1_1_5.text += "にんじゃ";
        }

    }//updating

    /// <summary>
    /// A version of the cursor builder that takes parameters and returns the string. For example,
    /// now 2 and max 4 give "\n\n→\n\n".
    /// </summary>
    private string update_kasolA(int now_l, int max_l)
    {
        int cnt;
        string str_l = string.Empty;

        for (cnt = 0; cnt < max_l; cnt++)
        {
            if (cnt == now_l)
            {
                str_l += "→";
            }
            str_l += "\n";
        }

        return str_l;
    }
}//public class windowKunrenzyo1_1_4
