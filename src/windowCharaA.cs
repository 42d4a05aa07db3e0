/*
 * Shows a table of the first pTeamNum members of s_pcTeam, one column per stat, each column
 * starting with its header. It then uses al_ep to decide whether to draw the cursor arrow column,
 * clear it or leave it as it is. updating reads al_sMt, so awaking must run first.
 */
using UnityEngine;
using UnityEngine.UI;

//ウィンドウ-キャラ表示用Ａ
public class windowCharaA : MonoBehaviour {

	void Awake () {
	}
	//初期化処理
	//Use this for initialization
	public void awaking(){
		al_oMt = GameObject.Find("mastor"); //GameObject側の制御変数設定。
		al_sMt = al_oMt.GetComponent<masterS>(); //スクリプト側の制御変数設定。
	}
	//フレーム処理
	//最初のフレーム
	void Start () {
	}
	//毎フレーム呼ばれる
	void Update () {
	}
	public void updating(){
		t_ChaName.text = "名前";
		t_Class.text = "Class";
		t_AC.text = "A.C.";
		t_HpNow.text = "Hits";
		t_HpMax.text = "HitsM";
		t_Status.text = "Status";
		t_Action.text = "Action";
		int i1;
		for (i1 = 0; i1 < al_sMt.pTeamNum; i1++) {
			t_ChaName.text += "\n" + al_sMt.s_pcTeam [i1].sav_name;
			t_Class.text += "\n" + al_sMt.s_pcTeam [i1].getClassNameT ();
			t_AC.text += "\n" + al_sMt.s_pcTeam [i1].get_AC ();
			t_HpNow.text += "\n" + al_sMt.s_pcTeam [i1].get_hpNow ();
			t_HpMax.text += "\n" + al_sMt.s_pcTeam [i1].sav_hpMax;
			t_Status.text += "\n" + al_sMt.s_pcTeam [i1].getStatus ();
			t_Action.text += "\n" + al_sMt.s_pcTeam [i1].getAction ();
		}
		switch (al_sMt.al_ep) {
		case ePhase.e034_girudo1_2:
		case ePhase.e035_girudo1_3:
		case ePhase.e041_yadoya1_1:
		case ePhase.e051_mise1_1:
			update_kasolA ();
			break;
		// These phases leave the cursor text unchanged from the previous call instead of clearing
		// it.
		case ePhase.e042_yadoya1_2:
		case ePhase.e043_yadoya1_3:
		case ePhase.e044_yadoya1_4:
		case ePhase.e052_mise1_2:
		case ePhase.e053_mise1_3:
			break;
		case ePhase.e606_BattleComandSel1_2_2:
		case ePhase.e608_BattleComandSel1_4_2:
			// During these target selections, the party cursor shows only when phaseCounterIntA is
			// above 2000.
			if(al_sMt.phaseCounterIntA > 2000){
				update_kasolA ();
			} else {
				t_KasolA.text = string.Empty;
			}
			break;
		case ePhase.e062_kyokai1_2:
		case ePhase.e203_SelMagicForWho:
		case ePhase.e219_SelItemUse2ForWho:
		case ePhase.e311_Camp1_1_1:
		case ePhase.e351_Camp1_5_1:
			update_kasolA ();
			break;
		case ePhase.e631_BattleExpGet:
			if(al_sMt.al_useKasolF_BattleExpGetA2 == true){
				update_kasolA ();
			} else {
				t_KasolA.text = string.Empty;
			}
			break;
		default:
			t_KasolA.text = string.Empty;
			break;
		}
	}
	private void update_kasolA(){
		// The leading newline aligns the first arrow with the first member below the headers.
		t_KasolA.text = "\n";
		int i1;
		for (i1 = 0; i1 < al_sMt.pTeamNum; i1++) {
			// The arrow goes on row al_kasolNowA; an index outside 0 to pTeamNum-1 leaves only
			// empty rows.
			if (al_sMt.al_kasolNowA == i1) {
				t_KasolA.text += "→";
			}
			t_KasolA.text += "\n";
		}
	}
	public GameObject al_oMt;
	public masterS al_sMt;
	public Text t_ChaName;
	public Text t_Class;
	public Text t_AC;
	public Text t_HpNow;
	public Text t_HpMax;
	public Text t_Status;
	public Text t_Action;
	public Text t_KasolA;
}
