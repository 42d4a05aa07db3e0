/*
 * Fills the column texts of a character list from masterS. Each column starts with its header,
 * then gets one line for each of the first al_TCharListANumMax indices in al_TempChaListA, which
 * point into al_cb.s_charaPC. The cursor column puts an arrow on row al_kasolNowA. updating reads
 * al_sMt, so awaking must run first.
 */
using UnityEngine;
using UnityEngine.UI;

//ウィンドウ-キャラ一覧用寺院Ａ
public class windowChaListA : MonoBehaviour {

	void Awake () {
	}
	//初期化処理
	//Use this for initialization
	public void awaking(){
		al_oMt = GameObject.Find("mastor"); //GameObject側の制御変数設定。
		al_sMt = al_oMt.GetComponent<masterS>(); //スクリプト側の制御変数設定。
	}
	//最初のフレーム
	void Start () {
	}
	//毎フレーム呼ばれる
	void Update () {
	}
	public void updating(){
		t_ChaName.text = "　名前";
		t_Lv.text = "L.V.";
		t_Class.text = "Class";
		t_Rase.text = "Rase";
		t_Status.text = "Status";
		// Starts with a newline so the arrows skip the header row and line up with the entries.
		t_kasolA.text = "\n";
		int i1;
		for (i1 = 0; i1 < al_sMt.al_TCharListANumMax; i1++) {
			t_ChaName.text += "\n";
			// Characters with sav_clearF set get a star; the others get a full-width space so
			// names stay aligned.
			if (al_sMt.al_cb.s_charaPC [al_sMt.al_TempChaListA [i1]].sav_clearF == true) {
				t_ChaName.text += "★";
			} else {
				t_ChaName.text += "　";
			}
			t_ChaName.text += al_sMt.al_cb.s_charaPC [al_sMt.al_TempChaListA [i1]].sav_name;
			t_Lv.text += "\n" +  al_sMt.al_cb.s_charaPC [al_sMt.al_TempChaListA [i1]].sav_lv;
			t_Class.text += "\n" + al_sMt.al_cb.s_charaPC [al_sMt.al_TempChaListA [i1]].getClassNameT ();
			t_Rase.text += "\n" + al_sMt.al_cb.s_charaPC [al_sMt.al_TempChaListA [i1]].getRaceNameT ();
			t_Status.text += "\n" + al_sMt.al_cb.s_charaPC [al_sMt.al_TempChaListA [i1]].getStatus ();
			if (al_sMt.al_kasolNowA == i1) {
				t_kasolA.text += "→";
			}
			t_kasolA.text += "\n";
		}
	}
	public GameObject al_oMt;
	public masterS al_sMt;
	public Text t_ChaName;
	public Text t_Lv;
	public Text t_Class;
	public Text t_Rase;
	public Text t_Status;
	public Text t_kasolA;
}
