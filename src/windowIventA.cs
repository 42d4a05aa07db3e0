/*
 * Shows the event window: the message and option texts come straight from masterS's event object
 * al_ivb on each updating call. The cursor column is drawn only while that object's
 * al_drawF_kasolA is true. awaking must run first to set al_sMt.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowIventA : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;
    public Text t_messA;
    public Text t_kasolA;
    public Text t_sentakushiA;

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
        this.t_sentakushiA.text = this.al_sMt.al_ivb.get_ShowText_SentakushiA();
        this.t_messA.text = this.al_sMt.al_ivb.get_ShowText_MessA();

        if (this.al_sMt.al_ivb.al_drawF_kasolA == true)
        {
            this.update_kasolA();
        }
        else
        {
            this.t_kasolA.text = string.Empty;
        }
    }//updating

    /// <summary>
    /// Same arrow layout as the town window: one line per slot up to al_kasolMaxA, with the arrow
    /// on row al_kasolNowA.
    /// </summary>
    private void update_kasolA()
    {
        this.t_kasolA.text = string.Empty;

        for (int cnt = 0; cnt < this.al_sMt.al_kasolMaxA; cnt++)
        {
            if (cnt == this.al_sMt.al_kasolNowA)
            {
                this.t_kasolA.text += "→";
            }
            this.t_kasolA.text += "\n";
        }
    }
}//public class windowIventA
