/*
 * Draws the battle window's text, its cursor arrows and the one visible monster picture from state
 * held in the masterS component on the "mastor" object. updating reads al_sMt, so awaking must
 * have run before it. updating chooses what to show from al_sMt.al_ep in three passes: cursor A,
 * then cursor B, then the description and command text. After that it fills the monster name list
 * and shows the picture returned by al_mob.get_monsGraph. Cursor arrows are built as
 * newline-separated rows with an arrow on the selected row, so they line up with the text beside
 * them. Unity's Update is empty; all the work happens in updating.
 */
using UnityEngine;
using UnityEngine.UI;

//戦闘用ウィンドウA
public class windowBattleA : MonoBehaviour {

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
		switch(al_sMt.al_ep){
		// e602 and e631 leave cursor A alone here because their text methods in the third switch
		// decide whether to draw or clear it.
		case ePhase.e602_BattleYuukouteki:
			break;
		case ePhase.e631_BattleExpGet:
			break;
		case ePhase.e603_BattleComandSel1:
		case ePhase.e607_BattleComandSel1_4_1:
			update_kasolA ();
			break;
		default:
			clean_kasolA ();
			break;
		}
		switch(al_sMt.al_ep){
		// e606 is skipped because up_text_BattleComandSel1_2_2 sets cursor B itself below; e605
		// and all unlisted phases clear it.
		case ePhase.e606_BattleComandSel1_2_2:
			break;
		case ePhase.e604_BattleComandSel1_1_1:
			update_kasolB ();
			break;
		default: //以下でよし。
		case ePhase.e605_BattleComandSel1_2_1:
			clean_kasolB ();
			break;
		}
		switch(al_sMt.al_ep){
		case ePhase.e602_BattleYuukouteki:
			up_text_BattleYuukouteki ();
			break;
		case ePhase.e603_BattleComandSel1:
			up_text_BattleComandSel1 ();
			break;
		case ePhase.e604_BattleComandSel1_1_1:
			up_text_BattleComandSel1_1_1 ();
			break;
		case ePhase.e605_BattleComandSel1_2_1:
			up_text_BattleComandSel1_2_1 ();
			break;
		case ePhase.e606_BattleComandSel1_2_2:
		case ePhase.e608_BattleComandSel1_4_2:
			up_text_BattleComandSel1_2_2 ();
			break;
		case ePhase.e607_BattleComandSel1_4_1:
			up_text_BattleComandSel1_4_1 ();
			break;
		case ePhase.e621_BattleAction1:
			up_text_BattleAction1 ();
			break;
		case ePhase.e631_BattleExpGet:
			up_text_BattleExpGet ();
			break;
		}
		// In the experience phase, prepared result text replaces the monster list.
		if (al_sMt.al_ep == ePhase.e631_BattleExpGet) {
			up_text_monsName_BattleExpGet ();
		} else {
			up_text_monsName ();
		}


		// emg is refreshed on every call, so the picture follows the current monster group.
		emg = al_sMt.al_mob.get_monsGraph ();
		update_monsGraph_top ();
	}

	/// <summary>
	/// Everything is hidden first and then at most one picture is shown; an emg value missing from
	/// the switch leaves none visible.
	/// </summary>
	private void set_monsGraph_AllOff(){
		set_Active_l (o_insect, false);
		set_Active_l (o_dragon, false);
		set_Active_l (o_lord, false);
		set_Active_l (o_priest, false);
		set_Active_l (o_undead, false);
		set_Active_l (o_ninja, false);
		set_Active_l (o_fighter, false);
		set_Active_l (o_mage, false);
		set_Active_l (o_dog, false);
		set_Active_l (o_thief, false);
		set_Active_l (o_samurai, false);
		set_Active_l (o_oga, false);
		set_Active_l (o_fairy, false);
	}
	private void update_monsGraph_top(){
		bool bool_temp = true;
		set_monsGraph_AllOff ();
		switch (emg) {
		case eMonsterGraph.e000_fighter:
			set_Active_l (o_fighter, bool_temp);
			break;
		case eMonsterGraph.e001_priest:
			set_Active_l (o_priest, bool_temp);
			break;
		case eMonsterGraph.e002_mage:
			set_Active_l (o_mage, bool_temp);
			break;
		case eMonsterGraph.e003_thief:
			set_Active_l (o_thief, bool_temp);
			break;
		case eMonsterGraph.e004_samurai:
			set_Active_l (o_samurai, bool_temp);
			break;
		case eMonsterGraph.e005_lord:
			set_Active_l (o_lord, bool_temp);
			break;
		case eMonsterGraph.e006_ninja:
			set_Active_l (o_ninja, bool_temp);
			break;
		case eMonsterGraph.e007_dog:
			set_Active_l (o_dog, bool_temp);
			break;
		case eMonsterGraph.e008_insect:
			set_Active_l (o_insect, bool_temp);
			break;
		case eMonsterGraph.e009_oga:
			set_Active_l (o_oga, bool_temp);
			break;
		case eMonsterGraph.e010_dragon:
			set_Active_l (o_dragon, bool_temp);
			break;
		case eMonsterGraph.e011_undead:
			set_Active_l (o_undead, bool_temp);
			break;
		case eMonsterGraph.e012_fairy:
			set_Active_l (o_fairy, bool_temp);
			break;
		}
	}
	/// <summary>
	/// Each group with a count above zero adds one line to both columns so names and numbers stay
	/// on the same rows. For example, enemyNumNow 3 and get_HealthOkPoisonNum 2 show as "3(2)". The
	/// lone "\n" in the number column matches the name header row.
	/// </summary>
	private void up_text_monsName(){
		int i1; //カウント変数
		int monsNum = 0;
		int monsNum2 = 0;
		t_monsNameA.text = "名前\n";
		t_monsNumA.text = "\n";
		for (i1 = 0; i1 < al_sMt.al_mob.s_monC1.Length; i1++) {
			monsNum = al_sMt.al_mob.s_monC1 [i1].get_enemyNumNow ();
			monsNum2 = al_sMt.al_mob.s_monC1 [i1].get_HealthOkPoisonNum ();
			if (monsNum > 0) {
				t_monsNameA.text += al_sMt.al_mob.s_monC1 [i1].get_name ();
				t_monsNameA.text += "\n";
				t_monsNumA.text += string.Empty + monsNum + "(" + monsNum2 + ")";
				t_monsNumA.text += "\n";
			}
		}
	}
	private void up_text_monsName_BattleExpGet(){
		t_monsNameA.text = al_sMt.al_showText_BattleExpGet1;
		t_monsNumA.text = string.Empty;
	}
	private void up_text_BattleExpGet(){
		t_setumeiA.text = string.Empty;
		t_commandA.text = al_sMt.al_showText_BattleExpGet2;
		if (al_sMt.al_useKasolF_BattleExpGetA1 == false) {
			clean_kasolA();
		} else {
			update_kasolA ();
		}
	}
	private void up_text_BattleComandSel1_4_1(){
		t_setumeiA.text = "なにをつかいますか？";
		t_commandA.text = string.Empty;
		int i1;
		// One line per slot of sav_having for the party member at al_temp_pTeamNowNum, including
		// every slot in the array.
		for (i1 = 0; i1 < al_sMt.al_cb.s_charaPC [al_sMt.i_pcTeam [al_sMt.al_temp_pTeamNowNum]].sav_having.Length; i1++) {
			t_commandA.text += al_sMt.al_cb.s_charaPC [al_sMt.i_pcTeam [al_sMt.al_temp_pTeamNowNum]].getHavingItemName (i1) + "\n";
		}
	}
	private void up_text_BattleYuukouteki(){
		// A negative phaseCounterIntA selects the friendly-encounter prompt with a yes/no cursor;
		// zero or above shows the plain appearance message.
		if (al_sMt.phaseCounterIntA >= 0) { //通常時の集団相手の敵。
			t_setumeiA.text = "てきがあらわれた";
			t_commandA.text = string.Empty;
			clean_kasolA ();
		} else { //友好的な敵一体様の相手な敵。
			t_setumeiA.text = "友好的なてきがあらわれた。　たちさりますか？";
			t_commandA.text = "はい\nいいえ";
			update_kasolA ();
		}
	}
	private void up_text_BattleComandSel1(){
		int i2; //自キャラNoの調整用
		int i1;
		i2 = al_sMt.al_temp_pTeamNowNum;
		// Clamps the member index into i_pcTeam; for example -1 becomes 0, and 4 with a length of
		// 4 becomes 3.
		if (i2 < 0) {
			i2 = 0;
		} else if (i2 >= al_sMt.i_pcTeam.Length) {
			i2 = al_sMt.i_pcTeam.Length - 1;
		}
		t_setumeiA.text = string.Empty +
			al_sMt.al_cb.s_charaPC [al_sMt.i_pcTeam [i2]].sav_name +
			"はどうする？" ;
		t_commandA.text = "たたかう\nじゅもん\nディスペル\nみをまもる\nアイテム\nにげる\nもどる";
		t_commandA.text = string.Empty;
		// Each entry is a command code from 0 to 6 mapped to its label. Only the first
		// al_iAtcKasolNum entries are listed; setting i1 past the array length ends the loop
		// early.
		for (i1 = 0; i1 < al_sMt.al_iAtcKasolBox.Length; i1++) {
			if(i1 >= al_sMt.al_iAtcKasolNum){
				i1 = al_sMt.al_iAtcKasolBox.Length + 1;
			}else if (al_sMt.al_iAtcKasolBox [i1] == 0) {
				t_commandA.text += "たたかう\n";
			} else if (al_sMt.al_iAtcKasolBox [i1] == 1) {
				t_commandA.text += "じゅもん\n";
			} else if (al_sMt.al_iAtcKasolBox [i1] == 2) {
				t_commandA.text += "ディスペル\n";
			} else if (al_sMt.al_iAtcKasolBox [i1] == 3) {
				t_commandA.text += "みをまもる\n";
			} else if (al_sMt.al_iAtcKasolBox [i1] == 4) {
				t_commandA.text += "アイテム\n";
			} else if (al_sMt.al_iAtcKasolBox [i1] == 5) {
				t_commandA.text += "にげる\n";
			} else if (al_sMt.al_iAtcKasolBox [i1] == 6) {
				t_commandA.text += "もどる\n";
			}
		}
	}
	private void up_text_BattleComandSel1_1_1(){
		t_setumeiA.text = "誰をねらいますか";
		t_commandA.text = string.Empty;
	}
	private void up_text_BattleComandSel1_2_1(){
		t_setumeiA.text = string.Empty;
		t_commandA.text = string.Empty;
	}
	private void up_text_BattleComandSel1_2_2(){
		t_setumeiA.text = "誰をねらいますか";
		t_commandA.text = string.Empty;
		// Cursor B appears only while phaseCounterIntA is between 500 and 1500 inclusive.
		if (al_sMt.phaseCounterIntA >= 500 &&
			al_sMt.phaseCounterIntA <= 1500) {
			update_kasolB ();
		} else {
			clean_kasolB ();
		}
	}
	private void up_text_BattleAction1(){
		t_setumeiA.text = al_sMt.get_showText_BattleAction1 ();
		t_commandA.text = string.Empty;
	}
	private void clean_kasolA(){
		t_kasolA.text = string.Empty;
	}
	private void update_kasolA(){
		t_kasolA.text = string.Empty;
		t_kasolA.text += up_kasol_Core (al_sMt.al_kasolNowA, al_sMt.al_kasolMaxA);
	}
	private void clean_kasolB(){
		t_kasolB.text = string.Empty;
	}
	private void update_kasolB(){
		// The leading newline puts cursor B one row lower than cursor A would be, while it reuses
		// cursor A's position and count.
		t_kasolB.text = "\n";
		t_kasolB.text += up_kasol_Core (al_sMt.al_kasolNowA, al_sMt.al_kasolMaxA);
	}
	/// <summary>
	/// Returns maxNum rows with an arrow on row nowNum; for example, nowNum 1 and maxNum 3 give
	/// "\n→\n\n". A nowNum outside 0 to maxNum-1 gives no arrow, and maxNum 0 or below gives an
	/// empty string.
	/// </summary>
	private string up_kasol_Core(int nowNum, int maxNum){
		string str_l = string.Empty;
		int i1; 
		for (i1 = 0; i1 < maxNum; i1++) {
			if (i1 == nowNum) {
				str_l += "→";
			}
			str_l += "\n";
		}
		return str_l;
			
	}
	/// <summary>
	/// SetActive is called only when activeInHierarchy differs from the wanted state.
	/// </summary>
	private void set_Active_l(GameObject gb1, bool flug_l){
		if (gb1.activeInHierarchy == true) {
			if (flug_l == false) {
				gb1.SetActive (flug_l);
			}
		} else {
			if (flug_l == true) {
				gb1.SetActive (flug_l);
			}
		}
	}
	public GameObject al_oMt;
	public masterS al_sMt;
	public Text t_monsNameA;
	public Text t_monsNumA;
	public Text t_commandA;
	public Text t_kasolA;
	public Text t_kasolB;
	public Text t_setumeiA;
	public GameObject o_insect;
	public GameObject o_dragon;
	public GameObject o_lord;
	public GameObject o_priest;
	public GameObject o_undead;
	public GameObject o_ninja;
	public GameObject o_fighter;
	public GameObject o_mage;
	public GameObject o_dog;
	public GameObject o_thief;
	public GameObject o_samurai;
	public GameObject o_oga;
	public GameObject o_fairy;
	/// <summary>
	/// Shown until the first updating replaces it from the monster group.
	/// </summary>
	public eMonsterGraph emg = eMonsterGraph.e000_fighter;
}
