/*
 * Runs the square events of the maze for masterS. awaking finds masterS on "mastor" and fills the
 * floor table, so it must run before set_startState. set_startState reads the current square and
 * queues a plain message, a yes/no stair prompt, pit damage, a burial chamber battle or a letter
 * event. updating then reads the frame's A/B presses and, through end_ivent, clears the text,
 * picks battle music and hands the next phase to masterS.
 */
using UnityEngine;

/// <summary>
/// The maze's events on "mastor": stairs, pits, burial chambers and each floor's letter events.
/// masterS starts one with set_startState and calls updating every frame of e505/e506; the event
/// ends through changePhaseA.
/// </summary>
public class iventBox1 : MonoBehaviour {

	public GameObject	al_oMt;
	public masterS		al_sMt;

	//masterSが見る入力の使用フラグと、押された状態
	public bool al_useF_kasolA;
	public bool al_useF_buttonA;
	public bool al_useF_buttonB;
	public bool al_state_buttonA;
	public bool al_state_buttonB;
	public bool al_drawF_kasolA;

	/// <summary>
	/// Set by set_startState for a battle letter event and read by end_ivent to choose the music.
	/// </summary>
	public eMonsterTypeA	al_temp_emta;
	public bool al_doOffF_doFlug_atBattleEnd;

	eIventState	al_eis;
	string		al_messA = string.Empty;
	string		al_sentakushiA = string.Empty;
	//メッセージかはいの後の行き先
	ePhase		al_nextPhase;
	/// <summary>
	/// Read only by do_changeFloor, when the stair prompt is answered yes.
	/// </summary>
	int			al_nextFloor;

	//階ごとの文字イベント A～D。battle:モンスター、find:アイテム
	struct sIvent {
		public bool battleF;
		public eMonsterTypeA emta;
		public eItemList eil;
	}
	sIvent[,] al_iventTable;

	static sIvent battle(eMonsterTypeA emta_l){
		sIvent s1 = new sIvent ();
		s1.battleF = true;
		s1.emta = emta_l;
		return s1;
	}
	static sIvent find(eItemList eil_l){
		sIvent s1 = new sIvent ();
		s1.eil = eil_l;
		return s1;
	}

	public void awaking(){
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
		al_iventTable = new sIvent[6, 4];
		al_iventTable [0, 0] = battle (eMonsterTypeA.e090_1F_Exp);
		al_iventTable [0, 1] = battle (eMonsterTypeA.e091_1F_Item);
		al_iventTable [1, 0] = battle (eMonsterTypeA.e092_2F_boss_keyOf2F);
		al_iventTable [2, 0] = battle (eMonsterTypeA.e093_3F_boss_keyOf3F);
		al_iventTable [2, 1] = find (eItemList.e093_keyOfCupper);
		al_iventTable [2, 2] = find (eItemList.e094_keyOfSilver);
		al_iventTable [2, 3] = find (eItemList.e095_keyOfGold);
		al_iventTable [3, 0] = battle (eMonsterTypeA.e094_4F_kiba);
		al_iventTable [3, 1] = battle (eMonsterTypeA.e095_4F_boss_item3);
		al_iventTable [3, 2] = find (eItemList.e099_keyOf4F);
		al_iventTable [4, 0] = battle (eMonsterTypeA.e096_5F_boss_item4);
		al_iventTable [4, 1] = find (eItemList.e100_keyOf5F);
		al_iventTable [4, 2] = find (eItemList.e101_keyOfCrystal);
		al_iventTable [5, 0] = battle (eMonsterTypeA.e097_6F_boss_last);
		al_iventTable [5, 1] = find (eItemList.e104_GenuineJewel);
		al_iventTable [5, 2] = find (eItemList.e103_FakeJewel);
		al_iventTable [5, 3] = find (eItemList.e102_CubeOfWhite);
	}

	void Start () {
	}

	void Update () {
	}

	// 階と文字（A=26…H=33）の表の中身。なければnull
	sIvent? get_ivent(int floor_l, int iventNum_l){
		// Floors are negative. Floor -1 is row 0 and -6 is row 5, and letter codes 26 to 29 are
		// columns 0 to 3. Any other floor or letter gives null. For example, floor -3 with code 27
		// gives row 2, column 1, which is the copper key find.
		int f1 = -floor_l - 1, n1 = iventNum_l - 26;
		if (f1 < 0 || f1 >= al_iventTable.GetLength (0) || n1 < 0 || n1 >= al_iventTable.GetLength (1)) {
			return null;
		}
		sIvent s1 = al_iventTable [f1, n1];
		// A cell with no battle and e000_No as its item counts as no event.
		if (!s1.battleF && s1.eil == eItemList.e000_No) {
			return null;
		}
		return s1;
	}
	public bool get_iventObjF(int floor_l, int iventNum_l){
		return get_ivent (floor_l, iventNum_l) != null;
	}

	public string get_ShowText_MessA(){
		return al_messA;
	}
	public string get_ShowText_SentakushiA(){
		return al_sentakushiA;
	}

	void set_message(string mess_l, ePhase next_l){
		al_eis = eIventState.e000_Message;
		al_messA = mess_l;
		al_sentakushiA = string.Empty;
		al_nextPhase = next_l;
	}
	void set_yesOrNo(string mess_l, int nextFloor_l){
		al_eis = eIventState.e001_YesOrNo;
		al_messA = mess_l;
		// Cursor 0 is the first choice, はい; updating tests al_kasolNowA == 0 for yes.
		al_sentakushiA = "はい\nいいえ";
		al_nextFloor = nextFloor_l;
	}

	// いまのマスからイベントを決める
	public void set_startState()
	{
		al_state_buttonA = false;
		al_state_buttonB = false;
		mapDatCore2 mdc2 = al_sMt.al_mdm1c.get_nowMapDatCore2 ();
		int floor1 = al_sMt.al_nowMCFloor;
		// This empty default is kept for squares that match no case, for burial chambers whose
		// doFlug is off, and for missing or finished letter events. updating then ends them on the
		// first call.
		set_message (string.Empty, ePhase.e501_Dungeon1);
		switch (mdc2.eftA) {
		case eFloorTypeA.e002_UpStep:
			set_yesOrNo ("のぼりかいだんがある。\nのぼりますか？", floor1 + 1);
			break;
		case eFloorTypeA.e003_DownStep:
			set_yesOrNo ("くだりかいだんがある。\nおりますか？", floor1 - 1);
			break;
		case eFloorTypeA.e004_Pit:
			set_message ("おとしあなだ！" + do_pitDamage (), ePhase.e501_Dungeon1);
			break;
		case eFloorTypeA.e023_BurialChamber:
			if (mdc2.doFlug) {
				set_message ("ここは、はかばだ。\nなにかがうごめいている！", ePhase.e600_BattleStart_BurialChamber);
			}
			break;
		case eFloorTypeA.e101_IventF:
			sIvent? s1 = get_ivent (floor1, mdc2.iventNum);
			if (s1 == null || !mdc2.doFlug) {
				break;
			}
			if (s1.Value.battleF) {
				al_temp_emta = s1.Value.emta;
				set_message ("なにものかが、まちかまえている！", ePhase.e599_BattleStart_Ivent);
			} else if (!al_sMt.al_cb.cheack_doYouHaveTheItem_party (s1.Value.eil) && al_sMt.al_cb.cheack_canYouGetNewItem ()) {
				al_sMt.al_cb.get_newItem_party (s1.Value.eil);
				set_message (al_sMt.al_ib.ic [(int)s1.Value.eil].nameUnKnown + "をみつけた。", ePhase.e501_Dungeon1);
			}
			break;
		}
	}

	// 生きている全員に1～8×階の深さのダメージ
	string do_pitDamage()
	{
		string str1 = string.Empty;
		for (int i1 = 0; i1 < al_sMt.pTeamNum; i1++) {
			charaCore1 cc1 = al_sMt.al_cb.s_charaPC [al_sMt.i_pcTeam [i1]];
			if (cc1.cheack_live ()) {
				// Random.Range(1, 9) gives 1 to 8. On floor -3, a roll of 5 gives 15 before the
				// difficulty adjustment.
				int damage1 = al_sMt.setDamageDeclease_eDifficultyLevel (Random.Range (1, 9) * Mathf.Abs (al_sMt.al_nowMCFloor));
				cc1.addHpNow_LiveHealthOk (-damage1);
				str1 += "\n" + cc1.sav_name + "は、" + damage1 + "ダメージうけた。";
			}
		}
		return str1;
	}

	public void updating()
	{
		al_useF_buttonA = true;
		al_useF_buttonB = true;
		bool yesOrNoF = al_eis == eIventState.e001_YesOrNo;
		al_useF_kasolA = yesOrNoF;
		al_drawF_kasolA = yesOrNoF;
		if (yesOrNoF) {
			al_sMt.al_kasolMaxA = 2;
		}
		// The presses are copied and cleared first, so each press is acted on once, whichever
		// branch follows.
		bool a1 = al_state_buttonA, b1 = al_state_buttonB;
		al_state_buttonA = false;
		al_state_buttonB = false;
		//何もないマスはすぐおわる
		if (al_eis == eIventState.e000_Message && al_messA == string.Empty) {
			end_ivent (ePhase.e501_Dungeon1);
			return;
		}
		if (yesOrNoF) {
			// A with the cursor on はい changes floor. A on いいえ, or B anywhere, closes the prompt
			// and stays put.
			if (a1 && al_sMt.al_kasolNowA == 0) {
				do_changeFloor (al_nextFloor);
			} else if (a1 || b1) {
				end_ivent (ePhase.e501_Dungeon1);
			}
		} else if (a1) {
			end_ivent (al_nextPhase);
		}
	}

	void end_ivent(ePhase ep_l)
	{
		al_messA = string.Empty;
		al_sentakushiA = string.Empty;
		al_useF_kasolA = false;
		al_drawF_kasolA = false;
		al_doOffF_doFlug_atBattleEnd = ep_l == ePhase.e599_BattleStart_Ivent || ep_l == ePhase.e600_BattleStart_BurialChamber;
		if (ep_l == ePhase.e599_BattleStart_Ivent) {
			//ボスとラスボスは曲がかわる
			if (al_temp_emta == eMonsterTypeA.e097_6F_boss_last) {
				al_sMt.do_playBGM_LastBattle ();
			} else if (al_temp_emta.ToString ().Contains ("boss")) {
				al_sMt.do_playBGM_BossBattle ();
			} else {
				al_sMt.do_playBGM_Battle ();
			}
		}
		al_sMt.changePhaseA (ep_l);
		// The cursor is reset after the phase change, so the next menu starts on its first line.
		al_sMt.al_kasolNowA = 0;
	}

	// 地下1階からのぼると街。着いたマスの階段がすぐ動かないよう、old/backもそろえる
	void do_changeFloor(int floor_l)
	{
		// Climbing from -1 gives 0, which leads to the city. Going down from -6 gives -7, which
		// falls below -6, so the party stays and the event just closes.
		if (floor_l >= 0) {
			end_ivent (ePhase.e031_City1);
			return;
		}
		if (floor_l < -6) {
			end_ivent (ePhase.e501_Dungeon1);
			return;
		}
		al_sMt.al_nowMCFloor = floor_l;
		al_sMt.al_oldMCFloor = floor_l;
		al_sMt.al_backMCFloor = floor_l;
		al_sMt.al_oldMCPosX = al_sMt.al_backMCPosX = al_sMt.al_nowMCPosX;
		al_sMt.al_oldMCPosY = al_sMt.al_backMCPosY = al_sMt.al_nowMCPosY;
		// The map is loaded after the position fields are set, so it reads the new floor.
		al_sMt.al_mdm1c.update_Floor (floor_l);
		end_ivent (ePhase.e501_Dungeon1);
	}

	// 勝ったはかばと同じ番号のはかばを、この階ですべておわりにする
	public void do_doFlugOff_sameBurialChamber()
	{
		// This does nothing unless the party stands on a burial chamber. Matching uses flugBNum
		// over every square in s_mapDC2.
		mapDatCore2 now1 = al_sMt.al_mdm1c.get_nowMapDatCore2 ();
		if (now1.eftA != eFloorTypeA.e023_BurialChamber) {
			return;
		}
		foreach (mapDatCore2 mdc2 in al_sMt.al_mdm1c.s_mapDC2) {
			if (mdc2.eftA == eFloorTypeA.e023_BurialChamber && mdc2.flugBNum == now1.flugBNum) {
				mdc2.doFlug = false;
			}
		}
	}
}
