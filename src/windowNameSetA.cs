/*
 * Draws the name-entry screen from masterS's cursor, the name typed so far and a used/maximum
 * character counter. The cursor is an arrow pushed into place with newlines and full-width spaces.
 * awaking must run before updating.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowNameSetA : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;
    //文字入力
    public Text t_kasolA;
    public Text t_nameStringA;
    public Text t_nameNumA;

	// Use this for initialization
	private void Start () {
	}//Start

    public void awaking()
    {
        this.al_oMt = GameObject.Find("mastor");
        this.al_sMt = this.al_oMt.GetComponent<masterS>();
    }
	
	// Update is called once per frame
	private void Update () {
	}//Update

    public void updating()
    {
        int cnt;
        int rowNow = this.al_sMt.al_kasolNowA;
        int colNow = this.al_sMt.al_kasolNowB;

        // Row placement is one leading newline plus two newlines per row, because the character
        // grid has a gap line between rows. Row 2, for example, gives five newlines before the
        // arrow's line.
        this.t_kasolA.text = "\n";

        for (cnt = 0;cnt < rowNow;cnt++)
        {
            this.t_kasolA.text += "\n\n";
        }
        
        // Each column adds one full-width space, and an extra one follows every fifth column to
        // skip the gap between groups of five. For colNow 6, the loop adds an extra space at cnt
        // 4, so seven spaces come before the arrow.
        for (cnt = 0;cnt < colNow;cnt++)
        {
            if(cnt % 5 == 4 && cnt != 0)
            {
                this.t_kasolA.text += "　";
            }
            this.t_kasolA.text += "　";
        }
        
        this.t_kasolA.text += "↑";


        this.t_nameStringA.text = this.al_sMt.al_tempNameString;
        // Shows the counter as "(now/max)", for example "(3/8)".
        this.t_nameNumA.text = "(" + this.al_sMt.al_tempNameCounterNow + "/" + this.al_sMt.al_tempNameCounterMax + ")";
    }//updating

}//public class windowNameSetA
