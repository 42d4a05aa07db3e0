/*
 * Builds the screen for choosing who receives an item. awaking finds the master component.
 * updating then lists each party member's name next to their item count and, outside
 * e214_SelItemPass2, redraws the cursor column from al_kasolNowA.
 */
using UnityEngine;
using UnityEngine.UI;
// パス
public class windowWatasuA : MonoBehaviour
{
	public GameObject al_oMt; public masterS al_sMt;
	//テキスト---------------------------------
	public Text t_Setumei;
	public Text t_Cha;
	public Text t_ItemNum;
	public Text t_KasolA;


	void Awake ()
	{
	}
	public void awaking()
	{
		//ゲームディレクターrのクラスにアクセスするやつ
		al_oMt = GameObject.Find ("mastor");//ゲームディレクター（オブジェクト）を探す
		//ゲームディレクターの中のコンポーネント（クラス）にアクセスするやつ
		//masterSのmasterSのals_keyC←オブジェクト引っ張り、何のクラスか、自作クラス名
		al_sMt = al_oMt.GetComponent<masterS> ();

	}
	void Start ()
	{
	}
	
	void Update ()
	{
	}
	public void updating()
	{
		//1つ1つのカーソルを合わせる作業だから簡潔にとかはできない
		//------------------------------
		//画面のテキストをつくる
		if (al_sMt.al_ep != ePhase.e214_SelItemPass2) {
			update_kasolA();
		}

		update_watasuText ();
		//--------------------------------------
	}

	void update_watasuText()
	{
		t_Setumei.text  = "誰に渡しますか？";

		t_Cha.text = string.Empty;
		t_ItemNum.text = string.Empty;
		//キャラリスト--------
		for (int t_I = 0; t_I < al_sMt.pTeamNum; t_I++) {
			//件数だけループしてね
			t_Cha.text += al_sMt.s_pcTeam [t_I].sav_name+"\n";

	
			t_ItemNum.text += "("+al_sMt.s_pcTeam [t_I].get_havingItemNum()+")\n";

		}
		//----

	}

	//@自分で作ったやつ
	string update_kasolA_Core()
	{
		string t_o = string.Empty;
		// With al_kasolMaxA 4 and al_kasolNowA 2 this returns "\n\n→\n\n". A cursor outside 0 to
		// max-1 gives rows with no arrow.
		for (int t_I = 0; t_I < al_sMt.al_kasolMaxA; t_I++) {
			if (t_I == al_sMt.al_kasolNowA) {
				t_o +=  "→";
			} 
			t_o += "\n";//改行
		}
		return t_o;
	}
	void update_kasolA ()
	{//私が選択肢の横に入れてるやつです
			t_KasolA.text = update_kasolA_Core ();

	}
}
