/*
 * Acts as the single driver for the game's child windows. Awake finds the master component, takes
 * each window's component from its assigned object and calls that window's awaking. Every frame,
 * Update calls updating on each window. It then compares al_ep (and, for the city window,
 * al_tempReturnPhase) against a fixed phase list per window and shows a window only in its listed
 * phases. It also shows the fps object while sav_fpsDrawF is set. One phase can enable several
 * windows at once: e033_girudo1_1, for example, shows the character list, city and first character
 * windows together.
 */
using UnityEngine;
using UnityEngine.UI;

public class windowTop : MonoBehaviour
{	public GameObject al_oMt;
	public masterS al_sMt;
	//直近ウィンドw
	//windowCity
	public GameObject o_CityA;	private windowCity s_CityA;
	/// <summary>
	/// Each o_ field is assigned in the inspector, and its private partner holds the component
	/// fetched from it in Awake.
	/// </summary>
	public GameObject o_ChaListA; private windowChaListA s_ChaListA;
	public GameObject o_BattleA; private windowBattleA s_BattleA;
	public GameObject o_CharaA;private windowCharaA s_CharaA;
	/// <summary>
	/// Holds a second instance of the same windowCharaA component as o_CharaA. It is shown in its
	/// own phase list, so both can be visible together.
	/// </summary>
	public GameObject o_CharaB;private windowCharaA s_CharaB;//二個いるやつ
	public GameObject o_Status1;private windowStatus1 s_Status1;//ステ
	public GameObject o_MagicA;private windowMagicA s_MagicA;//魔
	public GameObject o_NameSetA;private windowNameSetA s_NameSetA;//名前でかいの
	public GameObject o_Kunrenzyo1_1_4;private windowKunrenzyo1_1_4 s_Kunrenzyo1_1_4;
	public GameObject o_WatasuA;private windowWatasuA s_WatasuA;
	public GameObject o_YadoyaA;private windowYadoyaA s_YadoyaA;
	public GameObject o_OuchA;private windowOuchA s_OuchA;
	public GameObject o_IventA;private windowIventA s_IventA;

	public GameObject o_TitleA;private windowTitleA s_TitleA;
	public GameObject o_TitleB;private windowTitleB s_TitleB;
	public GameObject o_EndingA;private windowEndingA s_EndingA;
	//データコンフィグ
	public GameObject o_fps;//true当否ちぇき
	/// <summary>
	/// Unity does not run Awake on inactive objects, so child windows that start hidden would never
	/// set themselves up. Calling awaking on each from here sets them all up regardless of their
	/// active state. Every o_ slot must be assigned, or the GetComponent line for it fails.
	/// </summary>
	private void Awake ()
	{
		//ゲームディレクターrのクラスにアクセスするやつ
		al_oMt = GameObject.Find ("mastor");//ゲームディレクター（オブジェクト）を探す
		//ゲームディレクターの中のコンポーネント（クラス）にアクセスするやつ
		//masterSのmasterSのals_keyC←オブジェクト引っ張り、何のクラスか、自作クラス名
		al_sMt = al_oMt.GetComponent<masterS> ();
		//windowCity
		s_CityA = o_CityA.GetComponent<windowCity>();		s_CityA.awaking();
		//キャラリスト
		s_ChaListA = o_ChaListA.GetComponent<windowChaListA>();		s_ChaListA.awaking();
		//battle
		s_BattleA = o_BattleA.GetComponent<windowBattleA>();		s_BattleA.awaking();
		//character
		s_CharaA = o_CharaA.GetComponent<windowCharaA>();		s_CharaA.awaking();
		// Fetches the same component type as the line above from a different object. Each instance
		// does its own master lookup and keeps its own text fields.
		s_CharaB = o_CharaB.GetComponent<windowCharaA>();		s_CharaB.awaking();
		//ステータス1
		s_Status1 = o_Status1.GetComponent<windowStatus1>();		s_Status1.awaking();
		s_MagicA = o_MagicA.GetComponent<windowMagicA>();		s_MagicA.awaking();
		s_NameSetA = o_NameSetA.GetComponent<windowNameSetA>();		s_NameSetA.awaking();

	s_Kunrenzyo1_1_4 = o_Kunrenzyo1_1_4.GetComponent<windowKunrenzyo1_1_4>();		s_Kunrenzyo1_1_4.awaking();
		//watasu
		s_WatasuA = o_WatasuA.GetComponent<windowWatasuA>();		s_WatasuA.awaking();
		//yadoya
		s_YadoyaA = o_YadoyaA.GetComponent<windowYadoyaA>();		s_YadoyaA.awaking();
		//ouch
		s_OuchA = o_OuchA.GetComponent<windowOuchA>();		s_OuchA.awaking();
		//イベントプレイ
		s_IventA = o_IventA.GetComponent<windowIventA>();		s_IventA.awaking();
		//タイトルと設定とエンディング
		s_TitleA = o_TitleA.GetComponent<windowTitleA>();		s_TitleA.awaking();
		s_TitleB = o_TitleB.GetComponent<windowTitleB>();		s_TitleB.awaking();
		s_EndingA = o_EndingA.GetComponent<windowEndingA>();		s_EndingA.awaking();
		}
	void Start ()
	{

	}
	/// <summary>
	/// Every window's updating runs each frame whether its object is active or not, and before the
	/// visibility checks below. A window's text is therefore already built for the current phase in
	/// the same frame it is switched on.
	/// </summary>
	void Update ()
	{
		s_CityA.updating();
		//キャラリスト
		s_ChaListA.updating();
		//バトル
		s_BattleA.updating();
		s_CharaA.updating();
		s_CharaB.updating();
		//ステータス1
		s_Status1.updating();
		s_MagicA.updating();
		s_NameSetA.updating();
		s_Kunrenzyo1_1_4.updating();
		//watasu1
		s_WatasuA.updating();
		//yadoya1
		s_YadoyaA.updating();
		//ouch
		s_OuchA.updating();
		//イベントプレイ1
		s_IventA.updating();

		//タイトル
		s_TitleA.updating();
		// windowTitleB reads the input axes here on every frame, even when neither config phase is
		// current.
		s_TitleB.updating();
		s_EndingA.updating();

		//━城絡み
		//リストは城と同じなので
		if (
			al_sMt.al_ep 	== 	ePhase.e033_girudo1_1  || 
			al_sMt.al_ep 	== 	ePhase.e061_kyokai1_1  || 
			al_sMt.al_ep 	== 	ePhase.e082_kunrenzyo1_2 || 
			al_sMt.al_ep 	== 	ePhase.e083_kunrenzyo1_3 || 
			al_sMt.al_ep 	== 	ePhase.e084_kunrenzyo1_4 || 
			al_sMt.al_ep 	== 	ePhase.e085_kunrenzyo1_5 || 
			al_sMt.al_ep 	== 	ePhase.e131_DungeonContinue1 ||
			al_sMt.al_ep 	== 	ePhase.e341_Camp1_4_1 ||
			false
		) {
			// Each phase list ends in "|| false", so every phase line can end with "||" and lines
			// can be added or removed without editing the last one. A phase missing from the list
			// hides the window.
			set_Active_l (o_ChaListA, true);
		} else {
			set_Active_l (o_ChaListA, false);
		}

		if (
			al_sMt.al_ep 	== 	ePhase.e602_BattleYuukouteki || al_sMt.al_ep 	== 	ePhase.e603_BattleComandSel1  || 		
			al_sMt.al_ep 	== 	ePhase.e604_BattleComandSel1_1_1 || 
			al_sMt.al_ep 	== 	ePhase.e605_BattleComandSel1_2_1 || 
			al_sMt.al_ep 	== 	ePhase.e606_BattleComandSel1_2_2 || 
			al_sMt.al_ep 	== 	ePhase.e607_BattleComandSel1_4_1 || 
			al_sMt.al_ep 	== 	ePhase.e608_BattleComandSel1_4_2 || 
			al_sMt.al_ep 	== 	ePhase.e621_BattleAction1 || 
			al_sMt.al_ep 	== 	ePhase.e631_BattleExpGet || 
			false
		) {
			// Covers the battle phases from e602 through e631, but not
			// e601_BattleStart_RandomEncount, which shows only the first character window among
			// these.
			set_Active_l (o_BattleA, true);
		} else {
			set_Active_l (o_BattleA, false);
		}

		//◆オブジェ
		if (
			al_sMt.al_ep 	== 	ePhase.e031_City1  || 
			al_sMt.al_ep 	== 	ePhase.e032_girudo1  || 
			al_sMt.al_ep 	== 	ePhase.e033_girudo1_1  || 
			al_sMt.al_ep 	== 	ePhase.e034_girudo1_2  || 
			al_sMt.al_ep 	== 	ePhase.e035_girudo1_3  || 
			al_sMt.al_ep 	== 	ePhase.e036_girudo1_4  || 
			al_sMt.al_tempReturnPhase 	== 	ePhase.e035_girudo1_3 ||
			al_sMt.al_tempReturnPhase 	== 	ePhase.e311_Camp1_1_1 ||
			al_sMt.al_ep 	== 	ePhase.e041_yadoya1_1  || 
			al_sMt.al_ep 	== 	ePhase.e042_yadoya1_2  || 
			al_sMt.al_ep 	== 	ePhase.e043_yadoya1_3  || 
			al_sMt.al_ep 	== 	ePhase.e044_yadoya1_4  || 
			al_sMt.al_ep 	== 	ePhase.e051_mise1_1  || 
			al_sMt.al_ep 	== 	ePhase.e052_mise1_2  || 
			al_sMt.al_ep 	== 	ePhase.e053_mise1_3  || 
			al_sMt.al_ep 	== 	ePhase.e054_mise1_4  || 
			al_sMt.al_ep 	== 	ePhase.e055_mise1_5  || 
			al_sMt.al_ep 	== 	ePhase.e056_mise1_6  || 
			al_sMt.al_ep 	== 	ePhase.e061_kyokai1_1  || 
			al_sMt.al_ep 	== 	ePhase.e062_kyokai1_2  || 
			al_sMt.al_ep 	== 	ePhase.e063_kyokai1_3  || 
			al_sMt.al_ep 	== 	ePhase.e080_kunrenzyo1  || 
			al_sMt.al_ep 	== 	ePhase.e082_kunrenzyo1_2 || 
			al_sMt.al_ep 	== 	ePhase.e083_kunrenzyo1_3 || 
			al_sMt.al_ep 	== 	ePhase.e084_kunrenzyo1_4 || 
			al_sMt.al_ep 	== 	ePhase.e085_kunrenzyo1_5 || 
			al_sMt.al_ep 	== 	ePhase.e091_kunrenzyo1_1_1 || 
			al_sMt.al_ep 	== 	ePhase.e092_kunrenzyo1_1_2 || 
			al_sMt.al_ep 	== 	ePhase.e093_kunrenzyo1_1_3 || 
			al_sMt.al_ep 	== 	ePhase.e094_kunrenzyo1_1_4 || 
			al_sMt.al_ep 	== 	ePhase.e095_kunrenzyo1_1_5 || 
			al_sMt.al_ep 	== 	ePhase.e096_kunrenzyo1_1_6 || 
			al_sMt.al_ep 	== 	ePhase.e098_kunrenzyo1_4_1 || 
			al_sMt.al_ep 	== 	ePhase.e099_kunrenzyo1_5_1 || 
			al_sMt.al_ep 	== 	ePhase.e100_kunrenzyo1_5_2 ||
			al_sMt.al_ep 	== 	ePhase.e131_DungeonContinue1 ||
			al_sMt.al_ep 	== 	ePhase.e132_DungeonContinue2  || 

			al_sMt.al_ep 	== 	ePhase.e301_Camp1||
			al_sMt.al_ep 	== 	ePhase.e311_Camp1_1_1||
			al_sMt.al_ep 	== 	ePhase.e321_Camp1_2_1||
			al_sMt.al_ep 	== 	ePhase.e331_Camp1_3_1||
			al_sMt.al_ep 	== 	ePhase.e341_Camp1_4_1||
			al_sMt.al_ep 	== 	ePhase.e351_Camp1_5_1||

			al_sMt.al_ep 	== 	ePhase.e502_DungeonIn1 ||
			al_sMt.al_ep 	== 	ePhase.e701_AllCharaDead ||
			false
		) {
			// This is the only check that also reads al_tempReturnPhase. While the return phase is
			// e035_girudo1_3 or e311_Camp1_1_1, the city window stays shown whatever al_ep is.
			set_Active_l (o_CityA, true);
		} else {
			set_Active_l (o_CityA, false);
		}

		//◆魔法関係
		if (
			al_sMt.al_ep 	== 	ePhase.e031_City1  || 
			al_sMt.al_ep 	== 	ePhase.e032_girudo1  || 
			al_sMt.al_ep 	== 	ePhase.e033_girudo1_1  || 
			al_sMt.al_ep 	== 	ePhase.e034_girudo1_2  || 
			al_sMt.al_ep 	== 	ePhase.e035_girudo1_3  || 

			al_sMt.al_ep 	== 	ePhase.e036_girudo1_4  || 
			al_sMt.al_ep 	== 	ePhase.e041_yadoya1_1  || 
			al_sMt.al_ep 	== 	ePhase.e042_yadoya1_2  || 
			al_sMt.al_ep 	== 	ePhase.e043_yadoya1_3  || 
			al_sMt.al_ep 	== 	ePhase.e044_yadoya1_4  || 
			al_sMt.al_ep 	== 	ePhase.e051_mise1_1  || 
			al_sMt.al_ep 	== 	ePhase.e052_mise1_2  || 
			al_sMt.al_ep 	== 	ePhase.e053_mise1_3  || 
			al_sMt.al_ep 	== 	ePhase.e054_mise1_4  || 
			al_sMt.al_ep 	== 	ePhase.e055_mise1_5  || 
			al_sMt.al_ep 	== 	ePhase.e056_mise1_6  || 
			al_sMt.al_ep 	== 	ePhase.e061_kyokai1_1  || 
			al_sMt.al_ep 	== 	ePhase.e062_kyokai1_2  || 
			al_sMt.al_ep 	== 	ePhase.e063_kyokai1_3  || 
			al_sMt.al_ep 	== 	ePhase.e131_DungeonContinue1 ||

			al_sMt.al_ep 	==	ePhase.e132_DungeonContinue2  || 
			al_sMt.al_ep 	== 	ePhase.e203_SelMagicForWho || 
			al_sMt.al_ep 	== 	ePhase.e204_SelMagicResult  || 

			al_sMt.al_ep 	== 	ePhase.e301_Camp1||
			al_sMt.al_ep 	== 	ePhase.e311_Camp1_1_1||
			al_sMt.al_ep 	== 	ePhase.e321_Camp1_2_1||
			al_sMt.al_ep 	== 	ePhase.e331_Camp1_3_1||
			al_sMt.al_ep 	== 	ePhase.e341_Camp1_4_1||
			al_sMt.al_ep 	== 	ePhase.e351_Camp1_5_1||
			al_sMt.al_ep 	== 	ePhase.e502_DungeonIn1 ||
			al_sMt.al_ep 	== 	ePhase.e601_BattleStart_RandomEncount || 
			
			al_sMt.al_ep 	== 	ePhase.e602_BattleYuukouteki || 
		
			al_sMt.al_ep 	== 	ePhase.e603_BattleComandSel1  || 
			al_sMt.al_ep 	== 	ePhase.e604_BattleComandSel1_1_1 || 
			al_sMt.al_ep 	== 	ePhase.e605_BattleComandSel1_2_1 || 
			al_sMt.al_ep 	== 	ePhase.e606_BattleComandSel1_2_2 || 
			al_sMt.al_ep 	== 	ePhase.e607_BattleComandSel1_4_1 || 
			al_sMt.al_ep 	== 	ePhase.e608_BattleComandSel1_4_2 || 

			al_sMt.al_ep 	== 	ePhase.e621_BattleAction1 || 
			al_sMt.al_ep 	== 	ePhase.e631_BattleExpGet || 
			false
		) {
			// This is the broadest list, spanning town, camp, dungeon, magic-target and battle
			// phases. In e203 and e204 it overlaps with o_CharaB, so both character windows are
			// visible then.
			set_Active_l (o_CharaA, true);
		} else {
			set_Active_l (o_CharaA, false);
		}
		if (
			al_sMt.al_ep 	== 	ePhase.e203_SelMagicForWho || 
			al_sMt.al_ep 	== 	ePhase.e204_SelMagicResult  ||
			//人
			al_sMt.al_ep 	== 	ePhase.e219_SelItemUse2ForWho ||
			al_sMt.al_ep 	== 	ePhase.e220_SelItemUse3Result ||
			
			false
		) {
			// The second character window appears only in the magic and item target-selection and
			// result phases.
			set_Active_l (o_CharaB, true);
		} else {
			set_Active_l (o_CharaB, false);
		}


		if (
			al_sMt.al_ep 	== 	ePhase.e201_Status1 || 
			al_sMt.al_ep 	== 	ePhase.e202_SelMagic || 
			al_sMt.al_ep 	== 	ePhase.e203_SelMagicForWho || 
			al_sMt.al_ep 	== 	ePhase.e204_SelMagicResult || 
			al_sMt.al_ep 	== 	ePhase.e211_SelItemEquip || 
			//pass
			al_sMt.al_ep 	== 	ePhase.e213_SelItemPass1 || 
			al_sMt.al_ep 	== 	ePhase.e214_SelItemPass2 || 
			//see
			al_sMt.al_ep 	== 	ePhase.e216_SelItemSee || 
			al_sMt.al_ep 	== 	ePhase.e218_SelItemUse1 ||
			al_sMt.al_ep 	== 	ePhase.e219_SelItemUse2ForWho ||
			al_sMt.al_ep 	== 	ePhase.e221_SelItemTrash ||
			false
		) {
			// The status window covers the status, magic, equip, pass, see, use and trash phases.
			// It is off in e220_SelItemUse3Result, where the magic window and the second character
			// window are shown instead.
			set_Active_l (o_Status1, true);
		} else {
			set_Active_l (o_Status1, false);
		}


		if (
			al_sMt.al_ep 	== 	ePhase.e202_SelMagic || 
			al_sMt.al_ep 	== 	ePhase.e203_SelMagicForWho || 
			al_sMt.al_ep 	== 	ePhase.e204_SelMagicResult  ||
			al_sMt.al_ep 	== 	ePhase.e220_SelItemUse3Result ||
			al_sMt.al_ep 	== 	ePhase.e605_BattleComandSel1_2_1
		) {
			// Beyond the menu magic phases, this window also shows for item use results and for
			// battle command e605_BattleComandSel1_2_1.
			set_Active_l (o_MagicA, true);
		} else {
			set_Active_l (o_MagicA, false);
		}

		//o_NameSetA

		if (
			false ||
			al_sMt.al_ep 	== 	ePhase.e091_kunrenzyo1_1_1 ||//名前でかい
			al_sMt.al_ep 	== 	ePhase.e098_kunrenzyo1_4_1 
		) {
			// The leading "false ||" plays the same role as the trailing false elsewhere: every
			// real phase line can start or end with "||".
			set_Active_l (o_NameSetA, true);
		} else {
			set_Active_l (o_NameSetA, false);
		}
		if (
			al_sMt.al_ep 	== 	ePhase.e094_kunrenzyo1_1_4 || 
			al_sMt.al_ep 	== 	ePhase.e095_kunrenzyo1_1_5 ||
			al_sMt.al_ep 	== 	ePhase.e099_kunrenzyo1_5_1 
		) {
			// These three training-ground phases share one window.
			set_Active_l (o_Kunrenzyo1_1_4, true);
		} else {
			set_Active_l (o_Kunrenzyo1_1_4, false);
		}
		if (
			false ||
			al_sMt.al_ep 	== 	ePhase.e213_SelItemPass1 ||	 
			al_sMt.al_ep 	== 	ePhase.e214_SelItemPass2 
			) 
		{
			// Shown in both pass phases, matching the phases in which windowWatasuA builds its
			// list.
			set_Active_l (o_WatasuA, true);
		} else {
			set_Active_l (o_WatasuA, false);
		}

		if (
			al_sMt.al_ep == ePhase.e042_yadoya1_2 ||
			al_sMt.al_ep == ePhase.e043_yadoya1_3 ||
			al_sMt.al_ep == ePhase.e044_yadoya1_4 ||
			
			al_sMt.al_ep == ePhase.e052_mise1_2 ||
			al_sMt.al_ep == ePhase.e053_mise1_3 ||
			al_sMt.al_ep == ePhase.e054_mise1_4 ||
			al_sMt.al_ep == ePhase.e055_mise1_5 ||
			al_sMt.al_ep == ePhase.e056_mise1_6
		) {
			// One window serves both the yadoya and the mise phase ranges, from their second step
			// onward; the first step of each shows only the city and character windows.
			set_Active_l (o_YadoyaA, true);
		} else {
			set_Active_l (o_YadoyaA, false);
		}

		if (
			al_sMt.al_ep == ePhase.e503_Dungeon_ouchA ||
			al_sMt.al_ep == ePhase.e504_Dungeon_ouchB
		) 
		{
			// Shown only in the two dungeon ouch phases.
			set_Active_l (o_OuchA, true);
		} else {
			set_Active_l (o_OuchA, false);
		}

		if (
			al_sMt.al_ep == ePhase.e506_Dungeon_IventPlay1
		) 
		{
			// Shown only in e506_Dungeon_IventPlay1.
			set_Active_l (o_IventA, true);
		} else {
			set_Active_l (o_IventA, false);
		}

		//タイトル
		if (
			al_sMt.al_ep == ePhase.e011_Title1
		) {
			// The title menu shows only in e011_Title1; windowTitleA additionally blanks its own
			// text outside a counter range.
			set_Active_l (o_TitleA, true);
		} else {
			set_Active_l (o_TitleA, false);
		}
		if (
			al_sMt.al_ep == ePhase.e011_Title2_1 ||
			al_sMt.al_ep == ePhase.e011_Title2_2
		) {
			// Both config phases keep the same window shown; windowTitleB switches its content
			// between them.
			set_Active_l (o_TitleB, true);
		} else {
			set_Active_l (o_TitleB, false);
		}

		//ending
		if (
			al_sMt.al_ep == ePhase.e015_Ending1
		) {
			// Shown only in e015_Ending1.
			set_Active_l (o_EndingA, true);
		} else {
			set_Active_l (o_EndingA, false);
		}

		//---------------------------------------------
		//データコンフィグ

		//fps
		if (al_sMt.sav_fpsDrawF) {
						// Reads a saved setting rather than the phase, so it holds across every
						// phase until the flag changes.
						set_Active_l (o_fps, true);
				} else {
					set_Active_l (o_fps, false);
				}
	}
	//--------------------------------------
	//今はオブジェクトがあるかどうかをみている
	void set_Active_l(GameObject gb1, bool flug_l)
	{
		if (gb1.activeInHierarchy) {
			//オブジェクトありなら
			//falseの時のみ
			if (flug_l == false) {
				gb1.SetActive (flug_l);
			}
		} else {
			//オブジェクトがないなら
			//trueの時のみ
			if (flug_l) {
				gb1.SetActive (flug_l);
			}
			}
	}
}
