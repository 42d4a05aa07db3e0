/*
 * Shows the ending screen chosen by masterS's ending flag and a start-button prompt timed by the
 * phase counter. awaking must be called before updating so that al_sMt is set.
 */
using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

public class windowEndingA : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;
    public Text t_mess;
    public Text t_push;
    public Text t_result;

	void Start () {
	}//Start

    public void awaking()
    {
        this.al_oMt = GameObject.Find("mastor");
        this.al_sMt = this.al_oMt.GetComponent<masterS>();
    }
	
	//Update is called once per frame
	void Update () {
	}//Update

    /// <summary>
    /// With al_endingF 1 it shows the bad ending, with 2 the clear ending, and with any other value
    /// it blanks both texts.
    /// </summary>
    public void updating()
    {
        if (al_sMt.al_endingF == 1)
        {
            t_badend();
        }
        else if (al_sMt.al_endingF == 2)
        {
            t_clearEnd();
        }
        else
        {
            t_clear();
        }

        // Both bounds are strict, so the prompt appears only while the counter is above 100 and
        // below 120; at 100 or 120 it is blank.
        if (this.al_sMt.phaseCounterIntA < 120 && this.al_sMt.phaseCounterIntA > 100)
        {
            t_push.text = "- push start -";
        }else {
            t_push.text = string.Empty;
        }


    }//updating

    private void t_clear()
    {
        t_result.text = "";
        t_mess.text = "";
    }


    private void t_clearEnd()
    {
        //---情報を更新
        t_result.text = "Ending";
        t_mess.text = "街に戻ると、すぐさま王のもとへ向かった。\n"
            + "王は宝珠が見つかったことにたいそう喜んだ。\n"
            + "王は宝珠を使うと街に活気が戻った。" + "\n"
            + "この功績をたたえられ、関係した冒険者には勲章が与えられた。";
    }//private void t_clearEnd

    /// <summary>
    /// Uses the "Result" heading, unlike the clear ending, which uses "Ending".
    /// </summary>
    private void t_badend()
    {
        //---情報を更新
        t_result.text = "Result";
        t_mess.text = "街に戻ると、すぐさま王のもとへ向かった。\n"
            + "王は宝珠が見つかったことにたいそう喜んだ。\n"
            + "しかし、王が宝珠を使っても何も起こらなかった。" + "\n"
            + "とうやら、偽物だったようだ。";
    }//private void t_badend
}//public class windowEndingA
