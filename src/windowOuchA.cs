using UnityEngine;
using UnityEngine.UI;//テキスト制御に必要

/// <summary>
/// Short dungeon notices shown in two phases, ouchA and ouchB. In any other phase the text stays as
/// it was.
/// </summary>
public class windowOuchA : MonoBehaviour {
    //---porta
    public GameObject al_oMt; public masterS al_sMt;

    public Text t_mess;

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
        if (this.al_sMt.al_ep == ePhase.e503_Dungeon_ouchA)
        {
            this.update_BattleOuchA();
        }else if (this.al_sMt.al_ep == ePhase.e504_Dungeon_ouchB)
        {
            this.update_BattleOuchB();
        }
    }//updating

    private void update_BattleOuchA()
    {
        this.t_mess.text = "いてっ！";
    }

    private void update_BattleOuchB()
    {
        this.t_mess.text = "かぎがかかってる";
    }
}//public class windowOuchA
