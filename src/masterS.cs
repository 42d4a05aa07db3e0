/*
 * Runs the whole game as one state machine that advances once per frame. Update reads al_ep and
 * calls the matching phaseTop_ method. Each of those reads keys through al_keyC, edits the shared
 * cursor fields and party arrays, and moves on by calling changePhaseA, which also zeroes
 * phaseCounterIntA. The party is a list of indices into al_cb.s_charaPC held in i_pcTeam, of which
 * the first pTeamNum entries count, and most screens pick a member through those indices. Town
 * menus, character creation, camp, grid movement with wall and door checks, encounters,
 * turn-ordered battle and the post-battle treasure steps all share these fields, so a phase
 * usually sets the cursor right after changePhaseA to place it on the next screen. Awake must run
 * first, because it wires the sibling components and sizes every array the phases index.
 */
using UnityEngine;

public class masterS : MonoBehaviour {

	//----------------------------------------------------ここから　マスター変数郡--------
	public keyController al_keyC;
	public itemBox al_ib;
	public charaBox al_cb;
	public magicBox al_mcb;
	public iventBox1 al_ivb;
	public LoadStage al_ls;
	public mapDatM1C al_mdm1c;
	public monsterBox al_mob;
	public basicSaveData al_bsd;
	/// <summary>
	/// Not fetched in Awake, yet Awake calls set_sc.awaking, so this must already be assigned on
	/// the object.
	/// </summary>
	public soundCont set_sc;

	/// <summary>
	/// Current phase; Update dispatches on it every frame. Phases change it through changePhaseA so
	/// the phase counter restarts; the event start handoff is the one direct write besides the
	/// constructor.
	/// </summary>
	public ePhase al_ep;
	
	/// <summary>
	/// Difficulty; changeDefficultLevel cycles it between the values 0 and 1, and
	/// setDamageDeclease_eDifficultyLevel halves damage only for e001_Easy.
	/// </summary>
	public eDifficultyLevel sav2_edl;
	
	//マップ上の状態
	public int al_nowMCPosX;
	/// <summary>
	/// Party square on the map grid: x grows to the right and y grows downward, since facing Up
	/// lowers y. The city sets x, y and floor to 0 every frame, and entering the dungeon puts the
	/// party on floor -1.
	/// </summary>
	public int al_nowMCPosY;
	/// <summary>
	/// Facing now and as of the last processed dungeon frame; phaseTop_Dungeon1 compares the two to
	/// notice a turn.
	/// </summary>
	public eMcDirection al_emd;
	public eMcDirection al_old_emd;
	public	int	al_nowMCFloor;

	/// <summary>
	/// Square seen on the previous dungeon frame, used to detect a move; a floor of 0 here marks a
	/// fresh placement by init_McPos.
	/// </summary>
	public int al_oldMCPosX;
	public int al_oldMCPosY;
	public int al_oldMCFloor;

	/// <summary>
	/// Square before the latest step, restored by nockBack_McPos after a peaceful parting or an
	/// escape from battle.
	/// </summary>
	public int al_backMCPosX;
	public int al_backMCPosY;
	public int al_backMCFloor;
	
	/// <summary>
	/// Left by the last movement check: true only when the step went through a door or key door
	/// with A. cheack_encount then adds 10 to its roll instead of 5.
	/// </summary>
	public bool al_doorOpenF;
	/// <summary>
	/// Raised by cheack_encount and consumed in phaseTop_Dungeon1 to start a random battle; an
	/// event starting on the same frame clears it first.
	/// </summary>
	public bool al_encountMonsF;
	/// <summary>
	/// True only for random battles: it enables the friendly-encounter roll and the 5-in-100 chest
	/// roll. Event and burial chamber battles set it false.
	/// </summary>
	public bool al_randomEncountF;
	public bool al_escapePossibleF;
	
	/// <summary>
	/// Debug switches for no encounters, no autosave and debug mode. phaseTop_RtmStart resets all
	/// three; phaseTop_DebugStart keeps the first two across that reset and forces the third on.
	/// </summary>
	public bool debug_noEncountF;
	public bool debug_AutoSaveFalseF;
	public bool debug_debugModeF;
	/// <summary>
	/// Frame-rate display switch, flipped from the title menu and the options screen.
	/// </summary>
	public bool sav_fpsDrawF;
	public bool set_TrialF;
	/// <summary>
	/// Allows one map-event check: set after each change of square and on every camp frame, and
	/// cleared when an event starts.
	/// </summary>
	public bool al_iventStartF;
	/// <summary>
	/// Camera object that update_MCCamPos places, only while upF is true.
	/// </summary>
	public GameObject set_o_Cam;
	public bool upF;

	//パーティー配列！
	public int al_temp_pTeamNowNum;
	/// <summary>
	/// i_pcTeam holds indices into al_cb.s_charaPC, and only its first pTeamNum entries count.
	/// s_pcTeam holds the matching character objects, rebuilt from i_pcTeam by update_pcTeam every
	/// frame and after each addition.
	/// </summary>
	public int pTeamNum;
	public int[] i_pcTeam;
	public charaCore1[] s_pcTeam;
	/// <summary>
	/// Backup party list. Camp reordering moves members from it back into i_pcTeam, and battle
	/// command selection restores i_pcTeam from it before sorting again.
	/// </summary>
	public int p_temp_TeamNum;
	public int[] i_temp_pcTeam;

	//----------------------------------------------------ここまで　マスター変数郡--------
	//let temp Variables
	public	int	phaseCounterIntA;

	/// <summary>
	/// Vertical and horizontal menu cursors with their item counts; keyAct_kasolA_A and
	/// keyAct_kasolB_A wrap them between 0 and max-1.
	/// </summary>
	public int al_kasolNowA;
	public int al_kasolMaxA;
	public int al_kasolNowB;
	public int al_kasolMaxB;

	/// <summary>
	/// Filtered character list built by update_tempChaListA_Core: indices into al_cb.s_charaPC with
	/// al_TCharListANumMax entries used. Awake sizes it to s_charaPC so every character fits.
	/// </summary>
	public	int[]	al_TempChaListA;
	public	int		al_TCharListANumMax;
	
	public	int		al_tempNameCounterNow;
	/// <summary>
	/// Name entry state: the count of characters typed, the limit of 8, and the text being built.
	/// </summary>
	public	int		al_tempNameCounterMax=8;
	public	string	al_tempNameString=string.Empty;
	/// <summary>
	/// Bonus points still to be spread over a new character's stats in phase_kunrenzyo1_1_4_core1.
	/// </summary>
	public	int		al_tempClassBonus;
	/// <summary>
	/// Which classes the character being edited may take, filled by update_tempClassFlug in the
	/// class menu's order.
	/// </summary>
	public bool[] al_tempClassFlug;
	public	int		al_tempClassCounterNow;
	public	int		al_tempClassCounterMax;
	/// <summary>
	/// Character index into s_charaPC, not a party slot, that the current status, inn or shop
	/// screen works on.
	/// </summary>
	public	int		al_tempPCNum1;
	/// <summary>
	/// Phase that phaseTop_Status1 returns to; it is reset to the city after use. Magic can be cast
	/// from the status screen only while this is e311_Camp1_1_1.
	/// </summary>
	public	ePhase	al_tempReturnPhase=ePhase.e031_City1;

	//Level Up Variavles
	public	int		al_tempPCNum2_Target;
	/// <summary>
	/// Level-up results that do_LVUpTop writes by reference in phaseTop_yadoya1_4.
	/// </summary>
	public	int		up_needExp;
	public	int		up_Hp;
	public	int		up_str;
	public	int		up_int;
	public	int		up_pie;
	public	int		up_vit;
	public	int		up_agl;
	public	int		up_luk;
	public bool		up_getMagF;

	//shop variavles
	public	int[]	al_shopList;
	/// <summary>
	/// Number of entries in al_shopList that hold item numbers still in stock; al_shopScroll is the
	/// first visible row of the buy list.
	/// </summary>
	public	int		al_shopItemNum;
	public	int		al_shopScroll;
	
	/// <summary>
	/// Bonuses that last until cleared. Entering the city clears the AC bonus;
	/// reset_DungeonBounus_DarkZone clears the light counter and the reveal flag. The light counter
	/// drops by one per move only while it is between 1 and 256.
	/// </summary>
	public	int		al_eternalACBounus;
	public	int		al_eternalLightBounus;
	public	bool	al_eternalRevealFBounus;
	/// <summary>
	/// When raised, do_forceReturnCity clears it and sends the game from the magic list to the
	/// city.
	/// </summary>
	public	bool	al_cityReturnF;
	
	/// <summary>
	/// Ending result set in phaseTop_Ending1: 2 with the genuine jewel, 1 with the fake one, and 0
	/// again on leaving.
	/// </summary>
	public	int		al_endingF;
	
	public	string	al_showText_kyokai1_2=string.Empty;
	
	/// <summary>
	/// Saved cursor or list position for the screen that follows: the patient in the church, the
	/// item being used, or the character being renamed or changing class.
	/// </summary>
	public	int		al_tempKasolA;
	
	//メッセージ速度設定＆セーブファイル格納用
	public int sav_messageSpeed;
	
	//----------------------------------------------------------------------
	public	int[]	i_ecTeam;
	/// <summary>
	/// Enemy groups that still have living members, as indices into al_mob.s_monC1, with eTeamNum
	/// entries used. It is rebuilt before each target choice.
	/// </summary>
	public	int		eTeamNum;
	public eChActA al_caa;//コマンドで選択された行動。
	public bool al_escapeSuccessF;//逃走成功したかどうか？
	public int al_escapeComandCount;//逃走コマンドを行った人数。
	
	/// <summary>
	/// Action order table for one battle turn, up to 60 entries, built and sorted by
	/// set_ActSpeed_and_OrderOfThing.
	/// </summary>
	public	int		al_chSpeedNum;
	public	bool[]	b_chSpeedEnemyF;//Bool:trueの時エネミー。False:味方。
	public	int[]	i_chSpeed1;//味方なら枠番号。エネミーならグループ番号。
	public	int[]	i_chSpeed2;//味方なら0のみ。エネミーなら参加している敵個体の走査番号。
	
	public	int		al_chAtkedNum;
	public	bool[]	b_chAtkedEnemyF;//Bool:trueの時エネミー。False:味方。
	public	int[]	i_chAtked1;//味方なら枠番号。エネミーならグループ番号。
	public	int[]	i_chAtked2;//味方なら0のみ。エネミーなら参加している敵個体の走査番号。

	//戦闘コマンド選択
	public int[]al_iAtcKasolBox;
	/// <summary>
	/// al_iAtcKasolBox holds the command codes offered to the current member in menu order (0
	/// fight, 1 magic, 2 dispel, 3 defence, 4 item, 5 escape, 6 back), and this is their count.
	/// Seven slots cover every code.
	/// </summary>
	public int al_iAtcKasolNum;
	/// <summary>
	/// Cursor saved on the battle command menu, restored when a spell list or item list is
	/// cancelled.
	/// </summary>
	private int al_tempKasolA_BattleComandSel1;
	/// <summary>
	/// Last spell-list slot and level, restored by set_kasolAB_from_tempKasolMagicSel so the list
	/// reopens where it was left.
	/// </summary>
	private	int		al_tempKasolA_MagicSel;
	private	int		al_tempKasolB_MagicSel;
	
	//BattleAction1
	private	string	al_showText_BattleAction1;
	/// <summary>
	/// Raised by set_showText_BattleAction1; get_showText_BattleAction1 reads it to decide what to
	/// return.
	/// </summary>
	private	bool	al_TextUpdateF_BattleAction1;
	/// <summary>
	/// Int1 indexes the action order table; Int2 counts the steps of the current actor's action and
	/// is also used for camp magic and item results.
	/// </summary>
	public	int		al_BattleActionInt1;
	public	int		al_BattleActionInt2;
	public	int		al_BattleActionInt3;
	
	//BattleExpGet;
	public	string	al_showText_BattleExpGet1=string.Empty;
	/// <summary>
	/// Texts for the post-battle screen, plus flags telling which of its two cursor lists is in
	/// use.
	/// </summary>
	public	string	al_showText_BattleExpGet2=string.Empty;
	public	bool	al_useKasolF_BattleExpGetA1;
	public	bool	al_useKasolF_BattleExpGetA2;
	public	int		al_tempKasolA_BattleExpGet;
	/// <summary>
	/// Collect is the real trap on the chest, Release the trap the player names when disarming, and
	/// GetTemp the starting cursor for the trap list.
	/// </summary>
	public	eTreasureTrapA	al_ettACollect_BattleExpGet;
	public	eTreasureTrapA	al_ettARelease_BattleExpGet;
	public	eTreasureTrapA	al_ettAGetTemp_BattleExpGet;
	/// <summary>
	/// Experience given to each living member and gold won, kept for the reward text.
	/// </summary>
	public	int		al_getExpDivided;
	public	int		al_getGold;
	/// <summary>
	/// Sub-state of phaseTop_BattleExpGet, set back to the fanfare state when the screen ends.
	/// </summary>
	public	eExpGetPhase	al_phase_BattleExpGet;
	
	/// <summary>
	/// Sub-states of the post-battle screen. The set states do their work in one frame and hand
	/// over to a show state that waits for a key.
	/// </summary>
	public	enum eExpGetPhase
	{
		e000_fanfareMusic,
		e001_showWin,
		e002_setExpGet,
		e003_showExpGet,
		e004_cheackTreasureArrival,
		e005_treasureWhatDo,
		e006_investigateWho,
		e007_setInvestigate,
		e008_showInvestigate,
		e009_CalfoWho,
		e010_setCalfo,
		e011_showCalfo,
		e012_releaseWho,
		e0121_releaseTrapSel,
		e013_setRelease,
		e014_showReleaseSuccess,
		e015_showReleaseMistake,
		e016_openWho,
		e017_setOpen,
		e018_showOpen,
		
		e051_setGetItemGold_withTreasure,
		e052_setGetGold_withoutTreasure,
		e053_showGetItemGold_withTreasure,
		e054_showGetGold_withoutTreasure,
		e055_setTrapDamage,
		e056_showTrapDamage,
		
		e070_endPhase,
	}
	
	/// <summary>
	/// Starting values before Awake. The game begins in the debug start phase, so the first Update
	/// runs phaseTop_DebugStart.
	/// </summary>
	public masterS()
	{
		al_ep=ePhase.e001_DebugStart;
		al_randomEncountF=true;
		al_escapePossibleF=true;
		al_kasolMaxA=1;
		al_kasolMaxB=1;
	}
	
	//-----
	private	void reset_DungeonBounus_City()
	{
		// Entering the city clears the AC bonus and then also the dark zone bonuses.
		al_eternalACBounus=0;
		reset_DungeonBounus_DarkZone();
	}
	/// <summary>
	/// Clears only the light counter and the reveal flag and leaves the AC bonus alone.
	/// </summary>
	private	void reset_DungeonBounus_DarkZone()
	{
		al_eternalLightBounus=0;
		al_eternalRevealFBounus=false;
	}
	//------

	// Use this for initialization
	void Awake () {
		// Fetches each sibling component and calls its awaking in a fixed order. mapDatM1C
		// receives the LoadStage component, so LoadStage is set up before it.
		al_keyC=gameObject.GetComponent<keyController>();
		al_ib=gameObject.GetComponent<itemBox>();
		al_ib.awaking();
		al_cb=gameObject.GetComponent<charaBox>();
		al_cb.awaking();
		
		al_mcb=gameObject.GetComponent<magicBox>();
		al_mcb.awaking();
		
		al_ivb=gameObject.GetComponent<iventBox1>();
		al_ivb.awaking();
		
		al_ls=gameObject.GetComponent<LoadStage>();
		al_ls.awaking();
		al_mdm1c=gameObject.GetComponent<mapDatM1C>();
		al_mdm1c.awaking(al_ls);
		
		al_mob=gameObject.GetComponent<monsterBox>();
		al_mob.awaking();

		al_bsd=gameObject.GetComponent<basicSaveData>();
		al_bsd.awaking();
		
		// set_sc is not fetched above and must already be assigned, or this call fails.
		set_sc.awaking();


		//parameter
		pTeamNum=0;
		// Six party slots; every later check for a full party compares against i_pcTeam.Length.
		i_pcTeam=new int[6];
		for(int i1=0;i1<i_pcTeam.Length;i1++)
		{
			i_pcTeam[i1]=0;
		}
		s_pcTeam=new charaCore1[i_pcTeam.Length];
		p_temp_TeamNum=0;
		i_temp_pcTeam=new int[i_pcTeam.Length];


		for(int i1=0;i1<i_temp_pcTeam.Length;i1++)
		{
			i_temp_pcTeam[i1]=0;
		}
		
		// Sized from charaBox, so al_cb.awaking must already have run.
		al_TempChaListA=new int[al_cb.s_charaPC.Length];
		for(int i1=0;i1<al_TempChaListA.Length;i1++)
		{
			al_TempChaListA[i1]=0;
		}
		al_TCharListANumMax=0;
		
		// One flag per class value up to eChaClass.e_max.
		al_tempClassFlug=new bool[(int)eChaClass.e_max];
		for(int i1=0;i1<al_tempClassFlug.Length;i1++)
		{
			al_tempClassFlug[i1]=false;
		}
		al_tempClassCounterMax=(int)eChaClass.e_max;
		
		// One slot per item kind, enough for the shop list even when every item is in stock.
		al_shopList=new int[(int)eItemList.e_max];
		init_shopList();
		al_shopScroll=0;
		
		
		//....Batle
		i_ecTeam=new int[al_mob.s_monC1.Length];
		for(int i1=0;i1<i_ecTeam.Length;i1++)
		{
			i_ecTeam[i1]=0;
		}
		
		al_iAtcKasolBox=new int[7];
		for(int i1=0;i1<al_iAtcKasolBox.Length;i1++)
		{
			al_iAtcKasolBox[i1]=0;
		}
		// 60 entries per turn: set_ActSpeed_and_OrderOfThing writes one for each party member and
		// one for each monster individual.
		b_chSpeedEnemyF=new bool[60];
		i_chSpeed1=new int[b_chSpeedEnemyF.Length];
		i_chSpeed2=new int[b_chSpeedEnemyF.Length];
		for(int i1=0;i1<b_chSpeedEnemyF.Length;i1++)
		{
			b_chSpeedEnemyF[i1]=false;
			i_chSpeed1[i1]=0;
			i_chSpeed2[i1]=0;
		}
		b_chAtkedEnemyF=new bool[b_chSpeedEnemyF.Length];
		i_chAtked1=new int[b_chAtkedEnemyF.Length];
		i_chAtked2=new int[b_chAtkedEnemyF.Length];
		for(int i1=0;i1<b_chAtkedEnemyF.Length;i1++)
		{
			b_chAtkedEnemyF[i1]=false;
			i_chAtked1[i1]=0;
			i_chAtked2[i1]=0;
		}
		
		//----BattleAction----
		al_showText_BattleAction1=string.Empty;
	
		// Clears every character's stored action and calls do_revealAct on each monster group;
		// needs al_cb and al_mob ready.
		do_turnEnd();
	}
	/// <summary>
	/// Empties the shop list. It is called on leaving the buy screen, so the next visit rebuilds
	/// the list.
	/// </summary>
	void init_shopList()
	{
		for(int i1=0;i1<al_shopList.Length;i1++)
		{
			al_shopList[i1]=0;
		}
		al_shopItemNum=0;
	}
	
	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// ESC quits the application from any phase.
		if(al_keyC.get_ButtonDown(eKeyName.ESC))
		{
			Application.Quit();
		}
	
	
		// Runs the handler for the current phase. Some cases call a BGM routine first, on every
		// frame spent in that phase.
		switch(al_ep)
		{
		//place
		case ePhase.e031_City1:			do_playBGM_City();	phaseTop_City1();			break;
		case ePhase.e032_girudo1:										phaseTop_girudo1();			break;
		case ePhase.e033_girudo1_1:										phaseTop_girudo1_1();		break;
		case ePhase.e034_girudo1_2:										phaseTop_girudo1_2();		break;
		case ePhase.e035_girudo1_3:										phaseTop_girudo1_3();		break;
		case ePhase.e041_yadoya1_1:										phaseTop_yadoya1_1();		break;
		case ePhase.e042_yadoya1_2:										phaseTop_yadoya1_2();		break;
		case ePhase.e043_yadoya1_3:										phaseTop_yadoya1_3();		break;
		case ePhase.e044_yadoya1_4:										phaseTop_yadoya1_4();		break;
		case ePhase.e051_mise1_1:										phaseTop_mise1_1();			break;
		case ePhase.e052_mise1_2:										phaseTop_mise1_2();			break;
		case ePhase.e053_mise1_3:										phaseTop_mise1_3();			break;
		case ePhase.e054_mise1_4:										phaseTop_mise1_4();			break;
		case ePhase.e055_mise1_5:										phaseTop_mise1_5();			break;
		case ePhase.e056_mise1_6:										phaseTop_mise1_6();			break;
		case ePhase.e201_Status1:										phaseTop_Status1();			break;
		case ePhase.e061_kyokai1_1:										phaseTop_kyokai1_1();		break;
		case ePhase.e062_kyokai1_2:										phaseTop_kyokai1_2();		break;
		case ePhase.e063_kyokai1_3:										phaseTop_kyokai1_3();		break;
		
		case ePhase.e080_kunrenzyo1:									phaseTop_kunrenzyo1();		break;
		case ePhase.e082_kunrenzyo1_2:									phaseTop_kunrenzyo1_2();	break;
		case ePhase.e083_kunrenzyo1_3:									phaseTop_kunrenzyo1_3();	break;
		case ePhase.e084_kunrenzyo1_4:									phaseTop_kunrenzyo1_4();	break;
		case ePhase.e085_kunrenzyo1_5:									phaseTop_kunrenzyo1_5();	break;
		case ePhase.e099_kunrenzyo1_5_1:								phaseTop_kunrenzyo1_5_1();	break;
		case ePhase.e100_kunrenzyo1_5_2:								phaseTop_kunrenzyo1_5_2();	break;
		case ePhase.e098_kunrenzyo1_4_1:								phaseTop_kunrenzyo1_4_1();	break;
		
		case ePhase.e091_kunrenzyo1_1_1:								phaseTop_kunrenzyo1_1_1();	break;
		case ePhase.e092_kunrenzyo1_1_2:								phaseTop_kunrenzyo1_1_2();	break;
		case ePhase.e093_kunrenzyo1_1_3:								phaseTop_kunrenzyo1_1_3();	break;
		case ePhase.e094_kunrenzyo1_1_4:								phaseTop_kunrenzyo1_1_4();	break;
		case ePhase.e095_kunrenzyo1_1_5:								phaseTop_kunrenzyo1_1_5();	break;
		case ePhase.e096_kunrenzyo1_1_6:								phaseTop_kunrenzyo1_1_6();	break;

		
		case ePhase.e202_SelMagic:										phaseTop_SelMagic();			break;
		case ePhase.e203_SelMagicForWho:								phaseTop_SelMagicForWho();		break;
		case ePhase.e204_SelMagicResult:								phaseTop_SelMagicResult();		break;
		case ePhase.e211_SelItemEquip:									phaseTop_SelItemEquip();		break;
		case ePhase.e213_SelItemPass1:									phaseTop_SelItemPass1();		break;
		case ePhase.e214_SelItemPass2:									phaseTop_SelItemPass2();		break;
		case ePhase.e216_SelItemSee:									phaseTop_SelItemSee();			break;
		case ePhase.e218_SelItemUse1:									phaseTop_SelItemUse1();			break;
		case ePhase.e219_SelItemUse2ForWho:								phaseTop_SelItemUse2ForWho();	break;
		case ePhase.e220_SelItemUse3Result:								phaseTop_SelItemUse3Result();	break;
		case ePhase.e221_SelItemTrash:									phaseTop_SelItemTrash();		break;

		//dangeon
		case ePhase.e599_BattleStart_Ivent:								phaseTop_BattleStart_Ivent();		break;
		case ePhase.e600_BattleStart_BurialChamber:	do_playBGM_Battle();phaseTop_BattleStart_BurialChamber();break;
		case ePhase.e601_BattleStart_RandomEncount:	do_playBGM_Battle();phaseTop_BattleStart_RandomEncount();break;
		case ePhase.e602_BattleYuukouteki:								phaseTop_BattleYuukouteki();		break;
		case ePhase.e603_BattleComandSel1:								phaseTop_BattleComandSel1();		break;
		case ePhase.e604_BattleComandSel1_1_1:							phaseTop_BattleComandSel1_1_1();	break;
		
		case ePhase.e605_BattleComandSel1_2_1:							phaseTop_BattleComandSel1_2_1();	break;
		case ePhase.e606_BattleComandSel1_2_2:							phaseTop_BattleComandSel1_2_2();	break;
		case ePhase.e607_BattleComandSel1_4_1:							phaseTop_BattleComandSel1_4_1();	break;
		case ePhase.e608_BattleComandSel1_4_2:							phaseTop_BattleComandSel1_4_2();	break;
		
		
		//other
		case ePhase.e011_Title1:										phaseTop_Title1();					break;
		case ePhase.e011_Title2_1:										phaseTop_Title2();					break;
		case ePhase.e011_Title2_2:										phaseTop_Title2_2();				break;
		case ePhase.e015_Ending1:					do_playBGM_Ending();phaseTop_Ending1();					break;


		case ePhase.e501_Dungeon1:					do_playBGM_Dangeon_Midst();phaseTop_Dungeon1(); break;
		case ePhase.e502_DungeonIn1:									phaseTop_DungeonIn1();		break;
		case ePhase.e503_Dungeon_ouchA:case ePhase.e504_Dungeon_ouchB:	phaseTop_Dungeon_ouch();	break;
		case ePhase.e505_Dungeon_IventStart:							phaseTop_Dungeon_IventStart();	break;
		case ePhase.e506_Dungeon_IventPlay1:							phaseTop_Dungeon_IventPlay1();	break;
		case ePhase.e301_Camp1:						do_playBGM_Dangeon_Intro();phaseTop_Camp1();break;
		case ePhase.e311_Camp1_1_1:										phaseTop_Camp1_1_1();break;

		case ePhase.e321_Camp1_2_1:										phaseTop_Camp1_2_1();break;
		case ePhase.e331_Camp1_3_1:										phaseTop_Camp1_3_1();break;
		case ePhase.e341_Camp1_4_1:										phaseTop_Camp1_4_1();break;

		case ePhase.e351_Camp1_5_1:										phaseTop_Camp1_5_1();break;

		case ePhase.e621_BattleAction1:					phaseTop_BattleAction1();break;

		//Battle End
		case ePhase.e631_BattleExpGet:					phaseTop_BattleExpGet();break;
		//Battle End Else
		case ePhase.e701_AllCharaDead:					phaseTop_AllCharaDead();break;
		
		case ePhase.e000_RtmStart: 						phaseTop_RtmStart();			break;
		case ePhase.e001_DebugStart: 					phaseTop_DebugStart();			break;
		case ePhase.e131_DungeonContinue1: 				phaseTop_DungeonContinue1();	break;
		case ePhase.e132_DungeonContinue2: 				phaseTop_DungeonContinue2();	break;
		}
		
		
		// After the phase handler: the camera is placed when enabled, s_pcTeam is refreshed from
		// i_pcTeam, and the position is copied into every member.
		if(upF){update_MCCamPos();}
		update_pcTeam();
		
		update_floorParam();
	}
	private	void update_floorParam()
	{
		// Writes the current floor and square into each member's saved fields every frame;
		// phaseTop_DungeonContinue1 later restores the party position from the first member's
		// copy.
		for(int i1=0;i1<pTeamNum;i1++)
		{
			al_cb.s_charaPC[i_pcTeam[i1]].sav_nowMcFloor=al_nowMCFloor;
			al_cb.s_charaPC[i_pcTeam[i1]].sav_nowMcPosX=al_nowMCPosX;
			al_cb.s_charaPC[i_pcTeam[i1]].sav_nowMcPosY=al_nowMCPosY;
		}
	}
	/// <summary>
	/// Called on every city frame: puts the party at floor 0, square (0,0), and clears the lasting
	/// bonuses.
	/// </summary>
	private	void set_floorParam_City()
	{
		al_nowMCFloor=0;
		al_nowMCPosX=0;
		al_nowMCPosY=0;
		//ステータスボーナス系を初期化。(絶対呪文等)
		reset_DungeonBounus_City();
	}
	/// <summary>
	/// Start of a dungeon visit: floor -1 at (0,0) facing down, with the back square set to the
	/// same square.
	/// </summary>
	private	void set_floorParam_DangeonIn()
	{
		init_McPos(0,0,-1);
		al_emd=eMcDirection.e003_Do;
		
	}
	//----------------
	//デバッグスタートの場合は強制的に加入させる。
	private void phaseTop_DebugStart()
	{
		// phaseTop_RtmStart resets the debug switches, so two of them are saved here and restored
		// after it, and debug mode is forced on. The city phase chosen next replaces the title
		// phase that RtmStart picks.
		bool t1=debug_noEncountF;
		bool t2=debug_AutoSaveFalseF;
		bool t3=al_mdm1c.debug_loadFloor_fromDat;
		phaseTop_RtmStart();
		changePhaseA(ePhase.e031_City1);
		debug_noEncountF=t1;
		debug_AutoSaveFalseF=t2;
		debug_debugModeF=true;
		al_mdm1c.debug_loadFloor_fromDat=t3;
		
		// Makes four characters on top of the six made in RtmStart, then fills slots 0 to 8 with
		// test data.
		for(int i1=0;i1<4;i1++)
		{
			al_cb.sCla.create_ch();
		}
		int i2=0;
		int i3;
		int i4;
		int i5;
		al_cb.s_charaPC[i2].sav_name="エリス";
		al_cb.s_charaPC[i2].sav_gold=10000;
		i2++;
		al_cb.s_charaPC[i2].sav_name="ミスト";
		i2++;
		al_cb.s_charaPC[i2].sav_name="ルーテ";
		i2++;
		al_cb.s_charaPC[i2].sav_name="アリア";
		i2++;
		
		al_cb.s_charaPC[i2].sav_name="セレナ";
		i2++;
		al_cb.s_charaPC[i2].sav_name="ウルスラ";
		i2++;
		al_cb.s_charaPC[i2].sav_name="リリー";
		// Slot 6 receives an HP change of -1000 through addHpNow_LiveHealthOk.
		al_cb.s_charaPC[i2].addHpNow_LiveHealthOk(-1000);
		i2++;
		
		
		// Slots 7 and 8 are loaded from sample data 0. Their stored position is read before the
		// load and written back after it, so the load cannot move them.
		i3=al_cb.s_charaPC[i2].sav_nowMcPosX;
		i4=al_cb.s_charaPC[i2].sav_nowMcPosY;
		i5=al_cb.s_charaPC[i2].sav_nowMcFloor;
		al_cb.s_charaPC[i2].load_sample_charaData_debug(0);
		al_cb.s_charaPC[i2].sav_nowMcPosX=i3;
		al_cb.s_charaPC[i2].sav_nowMcPosY=i4;
		al_cb.s_charaPC[i2].sav_nowMcFloor=i5;
		
		al_cb.s_charaPC[i2].sav_name="ユリア";
		al_cb.s_charaPC[i2].set_hpNow_atLoadOnly(562);
		al_cb.s_charaPC[i2].sav_hpMax=562;
		al_cb.s_charaPC[i2].debug_leanMagAll();
		for(int i1=0;i1<al_cb.s_charaPC[i2].sav_mpMax.Length;i1++)
		{
			al_cb.s_charaPC[i2].sav_mpMax[i1]=9;
		}
		al_cb.s_charaPC[i2].setMpFull();
		i2++;
		
		i3=al_cb.s_charaPC[i2].sav_nowMcPosX;
		i4=al_cb.s_charaPC[i2].sav_nowMcPosY;
		i5=al_cb.s_charaPC[i2].sav_nowMcFloor;
		al_cb.s_charaPC[i2].load_sample_charaData_debug(0);
		al_cb.s_charaPC[i2].sav_nowMcPosX=i3;
		al_cb.s_charaPC[i2].sav_nowMcPosY=i4;
		al_cb.s_charaPC[i2].sav_nowMcFloor=i5;
		al_cb.s_charaPC[i2].sav_name="サリア";
		al_cb.s_charaPC[i2].set_hpNow_atLoadOnly(355);
		al_cb.s_charaPC[i2].sav_hpMax=355;
		al_cb.s_charaPC[i2].sav_ecc=eChaClass.e002_Priest;
		
		//debug的に魔法やアイテム等を入手
		
		al_cb.s_charaPC[i2].set_leanMagF(true,eMagicMPenum.PLv1,0);
		
		// Slot 8 also learns entry 0 of the PLv1 spells and gets three identified items. revealF
		// is set once and kept for all three, since only eil changes.
		itemHave t4;
		t4.eil=eItemList.e097_Item3;
		t4.revealF=true;
		al_cb.s_charaPC[i2].get_NewItem(t4);
		t4.eil=eItemList.e098_Item4;
		al_cb.s_charaPC[i2].get_NewItem(t4);
		t4.eil=eItemList.e102_CubeOfWhite;
		al_cb.s_charaPC[i2].get_NewItem(t4);
		
		
		
		i2++;
	}
	/// <summary>
	/// Clears the debug switches, makes six characters, loads the sample data and then the save
	/// file, and goes to the title.
	/// </summary>
	private	void phaseTop_RtmStart()//初回起動
	{//debugbool群を初期化しないと引き継がれてしまう。
		debug_AutoSaveFalseF=false;
		debug_noEncountF=false;
		debug_debugModeF=false;
		al_mdm1c.debug_loadFloor_fromDat=true;

		//初期化
		al_kasolNowA=0;	
		pTeamNum=0;
		for(int i1=0;i1<6;i1++)
		{
			al_cb.sCla.create_ch();
		}
		
		al_cb.load_sample_charaData();
		
		//セーブファイルから現在値等を読み込む。
		al_bsd.do_load();
		
		//master遷移
		changePhaseA(ePhase.e011_Title1);
	}
	
	//-----
	private void phaseTop_Title1()
	{
		al_kasolMaxA=2;
		bool allEscapeF=false;
		// phaseCounterIntA is still 0 on the first frame and becomes 1 only after the increment
		// below, so the music and the cursor reset happen on the second frame.
		if(phaseCounterIntA==1)
		{
			do_playBGM_Title();
			al_kasolNowA=0;
		}
		phaseCounterIntA++;
		// Frames 1 to 99 show the title until A skips to 100. Frames 100 to 139 run the two-item
		// menu. At 140 the counter falls back to 100 and the save file is written, so the menu
		// saves about every 40 frames.
		if(phaseCounterIntA<100)
		{
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				phaseCounterIntA=100;
			}
		}
		else if(phaseCounterIntA<140)
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				allEscapeF=true;
			}
			if(al_keyC.get_ButtonDown(eKeyName.B_1P))
			{
				// B on the title menu toggles the frame-rate display.
				sav_fpsDrawF=!sav_fpsDrawF;
			}
			if(al_keyC.get_ButtonDown(eKeyName.St_1P))
			{
				allEscapeF=true;
			}
			if(allEscapeF)
			{
				switch(al_kasolNowA)
				{
				case 0:
					{
						//master遷移スタート
						changePhaseA(ePhase.e031_City1);
					}
					return;
				case 1:
					{
						//master遷移option
						changePhaseA(ePhase.e011_Title2_1);
						al_kasolNowA=0;
					}
					return;
				}
			}
		}
		else{phaseCounterIntA=100;al_bsd.do_save();}
	}
	//-------------------------
	private void phaseTop_Title2()
	{
		// Options: 0 difficulty (left/right), 1 key direction settings (A), 2 frame-rate display
		// (left/right), 3 back (A). B also returns to the title.
		al_kasolMaxA=4;
		keyAct_kasolA_A();
		
		bool allEscapeF=false;
		bool allEscapeF2=false;
		float al_tempAxis1=0f;
		int i1=0;
		// The axis is reduced to -1, 0 or 1 for the left/right setting changes below.
		al_tempAxis1=al_keyC.get_AxisDown(eAxisName.LR_1P);
		if(al_tempAxis1>0.5f)
		{i1=1;}
		else if(al_tempAxis1<-0.5f){i1=-1;}
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			allEscapeF=true;
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF2=true;
		}
		if(al_keyC.get_ButtonDown(eKeyName.St_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			switch(al_kasolNowA)
			{
			case 1:
			{
				changePhaseA(ePhase.e011_Title2_2);
			}
			return;
			// A on item 3 falls through to the same exit as B.
			case 3:{allEscapeF2=true;}break;
			}
		}
		switch(al_kasolNowA)
		{
		case 0:{
			changeDefficultLevel(i1);
			}break;
		case 2:
			{
				if(i1!=0)
				{sav_fpsDrawF=!sav_fpsDrawF;}
			}break;
		}
		
		if(allEscapeF2)
		{//master遷移
			changePhaseA(ePhase.e011_Title1);
		}
	}
	/// <summary>
	/// Steps the difficulty by i1 and wraps within 0..1: from 0 with -1 it goes to 1, and from 1
	/// with +1 it goes to 0.
	/// </summary>
	void changeDefficultLevel(int i1)
	{
		int i2=(int)sav2_edl;
		i2+=i1;
		if(i2<0){i2=1;}
		if(i2>=2){i2=0;}
		sav2_edl=(eDifficultyLevel)i2;
	}

	/// <summary>
	/// While A is pressed, a held left or right flips al_keyC's left/right inversion flag, and a
	/// held up or down flips the up/down one. B returns to the options.
	/// </summary>
	private void phaseTop_Title2_2()
	{
		float al_tempAxis1=0f;
		float al_tempAxis2=0f;
		al_tempAxis1=al_keyC.get_AxisStay(eAxisName.LR_1P);
		al_tempAxis2=al_keyC.get_AxisStay(eAxisName.UD_1P);

		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_tempAxis1>0.5f)
			{
				al_keyC.reflectAxisF_LR1P=!al_keyC.reflectAxisF_LR1P;
			}
			else if(al_tempAxis1<-0.5f)
			{
				al_keyC.reflectAxisF_LR1P=!al_keyC.reflectAxisF_LR1P;
			}
			else if(al_tempAxis2>0.5f)
			{
				al_keyC.reflectAxisF_UD1P=!al_keyC.reflectAxisF_UD1P;
			}
			else if(al_tempAxis2<-0.5f)
			{
				al_keyC.reflectAxisF_UD1P=!al_keyC.reflectAxisF_UD1P;
			}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			changePhaseA(ePhase.e011_Title2_1);
		}
	}
	//Ending----------------
	private void phaseTop_Ending1()
	{
		int i1;
		bool allEscapeF=false;
		phaseCounterIntA++;

		// First frame: the counter is 1, below 10, so the party's jewel is checked once and the
		// counter jumps to 11. The genuine jewel gives ending 2 and marks every member cleared;
		// the fake gives ending 1. Either jewel is removed from the party.
		if(phaseCounterIntA<10){
			if(al_cb.cheack_doYouHaveTheItem_party(eItemList.e104_GenuineJewel))
			{
				al_endingF=2;
				al_cb.delete_doYouHaveTheItem_party(eItemList.e104_GenuineJewel);

				for(i1=0;i1<pTeamNum;i1++)
				{
					al_cb.s_charaPC[i_pcTeam[i1]].sav_clearF=true;
				}
			}
			else if(al_cb.cheack_doYouHaveTheItem_party(eItemList.e103_FakeJewel))
			{
				al_endingF=1;
				al_cb.delete_doYouHaveTheItem_party(eItemList.e103_FakeJewel);
			}
			phaseCounterIntA=11;
		}
		else if(phaseCounterIntA<100)
		{
			// Until frame 100, A only skips ahead. From 100 to 139, A or Start leaves to the city,
			// and at 140 the counter falls back to 100.
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				phaseCounterIntA=100;
			}
		}
		else if(phaseCounterIntA<140)
		{
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				allEscapeF=true;
			}
			if(al_keyC.get_ButtonDown(eKeyName.St_1P))
			{
				allEscapeF=true;
			}
		}
		else{phaseCounterIntA=100;}
		
		//----------------
		if(allEscapeF)
		{
			// Leaving clears the ending result before the city opens.
			al_endingF=0;
			//master遷移スタート
			changePhaseA(ePhase.e031_City1);
		}
	}
	//------------------------------------
	private	void keyAct_kasolA_Core(int min_l,int max_l)
	{
		// Up (axis above 0.5) lowers the cursor and down raises it, each wrapping inside
		// min_l..max_l-1. With min 1 and max 8, up from 1 goes to 7 and down from 7 goes to 1.
		float	al_tempAxis1=0f;
		al_tempAxis1=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.UD_1P);//false
		if(al_tempAxis1>0.5f)//False type=Up
		{
			al_kasolNowA--;
			if(al_kasolNowA<min_l)
			{
				al_kasolNowA=max_l-1;
			}
		}
		else if(al_tempAxis1<-0.5f)//False Do
		{
			al_kasolNowA++;
			if(al_kasolNowA>=max_l)
			{
				al_kasolNowA=min_l;
			}
		}
	}
	//---------------------------------
	private	void keyAct_kasolA_A()
	{keyAct_kasolA_Core(0,al_kasolMaxA);}
	/// <summary>
	/// Horizontal cursor: left lowers and right raises al_kasolNowB, wrapping between 0 and
	/// al_kasolMaxB-1.
	/// </summary>
	private	void keyAct_kasolB_A()
	{
		float	al_tempAxis1=0f;
		al_tempAxis1=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.LR_1P);//false
		if(al_tempAxis1<-0.5f)//False type=Up
		{
			al_kasolNowB--;
			if(al_kasolNowB<0)
			{
				al_kasolNowB=al_kasolMaxB-1;
			}
		}
		else if(al_tempAxis1>0.5f)//False Do
		{
			al_kasolNowB++;
			if(al_kasolNowB>=al_kasolMaxB)
			{
				al_kasolNowB=0;
			}
		}
	}
	
	//-----------------------------
	private void phaseTop_kyokai1_1()
	{
		// Church: lists the guild characters whose health is not fine. With nobody listed, or on
		// B, the city opens with its cursor on 3. A needs someone in the party to pay.
		int TempReturnA=3;
		ePhase tempReturn1=ePhase.e031_City1;

		update_tempChaListA_kyokai1_1();
		if(al_TCharListANumMax<=0)
		{
			changePhaseA(tempReturn1);
			al_kasolNowA=TempReturnA;
		}
		else
		{
			keyAct_kasolA_A();
			if(al_keyC.get_ButtonDown(eKeyName.A_1P) && pTeamNum>0)
			{
				changePhaseA(ePhase.e062_kyokai1_2);
				// al_tempKasolA keeps the patient's list position for the payer and healing
				// screens.
				al_tempKasolA=al_kasolNowA;
				al_kasolNowA=0;
				al_showText_kyokai1_2=string.Empty;
			}
			if(al_keyC.get_ButtonDown(eKeyName.B_1P))
			{
				changePhaseA(tempReturn1);
				al_kasolNowA=TempReturnA;
			}
		}
	}
	//--------------
	private	int		get_RecoverHealthGold()
	{
		// Fee for the patient at list position al_tempKasolA, by health: 50 poison, 100 paralysis,
		// 200 stone, 250 dead, 500 ashes. Any other state costs 0.
		int	rtInt=0;
		switch(al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_health)
		{
		case eHealth.e002_poison:			rtInt=	50;	break;
		case eHealth.e003_paraly:			rtInt=	  100;	break;
		case eHealth.e004_petrif:			rtInt=	  200;	break;
		case eHealth.e005_dead:				rtInt=	250;	break;
		case eHealth.e006_ashed:			rtInt=	500;	break;
		}
		return rtInt;
	}
	private void phaseTop_kyokai1_2()
	{
		// Payer choice over party slots; only a member for whom cheack_canBattleAction holds may
		// pay. B goes back with the cursor on the patient.
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();

		al_showText_kyokai1_2=al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_name+"の治療費は、"+get_RecoverHealthGold()+" Goldです。\nどなたが支払いますか？";
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].cheack_canBattleAction())
			{
				changePhaseA(ePhase.e063_kyokai1_3);
			}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			changePhaseA(ePhase.e061_kyokai1_1);
			al_kasolNowA=al_tempKasolA;
		}
	}
	//--------------
	private void phaseTop_kyokai1_3()
	{
		// phaseCounterIntA is a stage code here: 0 pays, 1 means too little gold, 101–300, 301–500
		// and 501–700 are three text steps of 30 frames each, 701–900 is failure and 901 and up is
		// success.
		int	al_totalCount=30;
		bool allEscapeF=false;
		bool die1F=false;
		
		//支払後
		if(phaseCounterIntA==0)
		{
			
			// The payer at party slot al_kasolNowA pays the fee only if it can afford it; with too
			// little gold nothing is taken.
			if(al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].sav_gold<get_RecoverHealthGold())
			{
				phaseCounterIntA=1;
			}
			else
			{
				phaseCounterIntA=101;
				al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].sav_gold-=get_RecoverHealthGold();
			}
		}
		else if(phaseCounterIntA==1)
		{
			al_showText_kyokai1_2="かみは、あなたのねがいを聞いている暇がないようです。";
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				allEscapeF=true;
			}
		}
		else if(phaseCounterIntA<301)
		{
			al_showText_kyokai1_2="ふぐぅっ　　　　　　　　　　　　　　　　　　　　　　　　　　　";
			phaseCounterIntA++;
			if(phaseCounterIntA>=101+al_totalCount)
			{
				phaseCounterIntA=301;
			}
		}
		else if(phaseCounterIntA<501)
		{
			al_showText_kyokai1_2=al_showText_kyokai1_2="ふぐぅっ　　　－　　　ふぁひゃっ！？　　　　　　　　　　　　　";
			phaseCounterIntA++;
			if(phaseCounterIntA>=301+al_totalCount)
			{
				phaseCounterIntA=501;
			}
		}
		else if(phaseCounterIntA<701)
		{
			al_showText_kyokai1_2=al_showText_kyokai1_2="ふぐぅっ　　　－　　　ふぁひゃっ！？　　　－　　　ぶふぁっ！！";
			phaseCounterIntA++;
			//----分岐点
			if(phaseCounterIntA>=501+al_totalCount)
			{
				// A patient for whom cheack_live holds always recovers. Otherwise the roll is
				// vit×10 plus 0–99 and needs 100: vit 6 succeeds on rolls 40–99, 60 in 100. Vit 10
				// or more always succeeds, and vit below 4 always fails. Success costs one point
				// of vit.
				if(al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].cheack_live())
				{
					phaseCounterIntA=901;
				}
				else
				{	
					int	tk1=al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_vit*10;

					tk1+=Random.Range(0,100);
					if(tk1>=100)
					{
						phaseCounterIntA=901;
					}
					else
					{
						phaseCounterIntA=701;
					}
					if(al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_vit<4)
					{
						phaseCounterIntA=701;
					}
					
					if(phaseCounterIntA==901)
					{
						al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_vit--;
					}
				}
			}
		}
		else if(phaseCounterIntA<901)
		{
			al_showText_kyokai1_2=al_showText_kyokai1_2="ふぐぅっ　　　－　　　ふぁひゃっ！？　　　－　　　ぶふぁっ！！";
			al_showText_kyokai1_2+="\n\nしっぱいしたわwww";
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				// Failure makes the state worse: dead becomes ashes and anything else becomes
				// lost. A lost character ends the visit in the city instead of the church list.
				if(al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_health==eHealth.e005_dead)
				{
					al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_health=eHealth.e006_ashed;
				}
				else
				{
					al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_health=eHealth.e007_lost;
					die1F=true;
				}
				allEscapeF=true;
			}
		}
		else if(phaseCounterIntA<1101)
		{
			al_showText_kyokai1_2=al_showText_kyokai1_2="ふぐぅっ　　　－　　　ふぁひゃっ！？　　　－　　　ぶふぁっ！！";
			al_showText_kyokai1_2+="\n\nせいこうしてしまったようだな・・・";
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				// Success sets the patient's health back to e000_ok.
				al_cb.s_charaPC[al_TempChaListA[al_tempKasolA]].sav_health=eHealth.e000_ok;
				allEscapeF=true;
			}
		}
		
		if(allEscapeF)
		{
			//master遷移バックアップ
			if(!die1F)
			{
				changePhaseA(ePhase.e061_kyokai1_1);
			}
			else
			{
				changePhaseA(ePhase.e031_City1);
			}
			// Both exits put the cursor back on the patient's list position.
			al_kasolNowA=al_tempKasolA;
		}
	}
		
	//----------------
	private	void phaseTop_kunrenzyo1()
	{
		// Entering the training ground empties the party on every frame. Menu: 0 create, 1 list, 2
		// delete, 3 rename, 4 change class, 5 leave; leaving puts the city cursor on 4.
		pTeamNum=0;
		int returnKasolA1=4;
		al_kasolMaxA=6;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_kasolNowA==0)
			{
				// Creation needs room: vNum+1 must stay below s_charaPC.Length. After create_ch
				// and delete_ch(vNum-1), every creation screen edits get_cc1(get_vNum()), and its
				// bonus points come from there. Only the confirmation in phaseTop_kunrenzyo1_1_6
				// calls create_ch again.
				if(al_cb.sCla.get_vNum()+1<al_cb.s_charaPC.Length)
				{
					al_cb.sCla.create_ch();
					al_cb.sCla.delete_ch(al_cb.sCla.get_vNum()-1);
					al_tempClassBonus=al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).getChMakeBonus();
					changePhaseA(ePhase.e091_kunrenzyo1_1_1);
					al_tempNameCounterNow=0;
					
					al_tempNameString=string.Empty;
					al_kasolNowA=0;
					al_kasolNowB=0;
					
				}
			}
			else if(al_kasolNowA==1)
			{
				changePhaseA(ePhase.e082_kunrenzyo1_2);
				al_kasolNowA=0;
				al_kasolNowB=0;
			}
			else if(al_kasolNowA==2)
			{
				changePhaseA(ePhase.e083_kunrenzyo1_3);
				al_kasolNowA=0;
				al_kasolNowB=0;
			}
			else if(al_kasolNowA==3)
			{
				changePhaseA(ePhase.e084_kunrenzyo1_4);
				al_kasolNowA=0;
				al_kasolNowB=0;
			}
			else if(al_kasolNowA==4)
			{
				changePhaseA(ePhase.e085_kunrenzyo1_5);
				al_kasolNowA=0;
				al_kasolNowB=0;
			}
			else if(al_kasolNowA==5)
			{
				changePhaseA(ePhase.e031_City1);
				al_kasolNowA=returnKasolA1;
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//---------------
	string	get_nameStr(int x1,int y1)
	{
		// Character grid for name entry. y1 picks one of nine rows (0–2 hiragana, 3–5 katakana, 6
		// capital Latin, 7 small Latin, 8 digits and symbols) and x1 one of 30 columns. Blank
		// cells and values out of range give a full-width space.
		string	rtString="　";
		if(y1==0)
		{
			if(x1==0){rtString="あ";}
			if(x1==1){rtString="い";}
			if(x1==2){rtString="う";}
			if(x1==3){rtString="え";}
			if(x1==4){rtString="お";}
			if(x1==5){rtString="か";}
			if(x1==6){rtString="き";}
			if(x1==7){rtString="く";}
			if(x1==8){rtString="け";}
			if(x1==9){rtString="こ";}
			if(x1==10){rtString="さ";}
			if(x1==11){rtString="し";}
			if(x1==12){rtString="す";}
			if(x1==13){rtString="せ";}
			if(x1==14){rtString="そ";}
			if(x1==15){rtString="た";}
			if(x1==16){rtString="ち";}
			if(x1==17){rtString="つ";}
			if(x1==18){rtString="て";}
			if(x1==19){rtString="と";}
			if(x1==20){rtString="な";}
			if(x1==21){rtString="に";}
			if(x1==22){rtString="ぬ";}
			if(x1==23){rtString="ね";}
			if(x1==24){rtString="の";}
			if(x1==25){rtString="は";}
			if(x1==26){rtString="ひ";}
			if(x1==27){rtString="ふ";}
			if(x1==28){rtString="へ";}
			if(x1==29){rtString="ほ";}
			
		}
		else if(y1==1)
		{
			if(x1==0){rtString="ま";}
			if(x1==1){rtString="み";}
			if(x1==2){rtString="む";}
			if(x1==3){rtString="め";}
			if(x1==4){rtString="も";}
			if(x1==5){rtString="や";}
			if(x1==6){rtString="　";}
			if(x1==7){rtString="ゆ";}
			if(x1==8){rtString="　";}
			if(x1==9){rtString="よ";}
			if(x1==10){rtString="ら";}
			if(x1==11){rtString="り";}
			if(x1==12){rtString="る";}
			if(x1==13){rtString="れ";}
			if(x1==14){rtString="ろ";}
			if(x1==15){rtString="わ";}
			if(x1==16){rtString="　";}
			if(x1==17){rtString="を";}
			if(x1==18){rtString="　";}
			if(x1==19){rtString="ん";}
			if(x1==20){rtString="が";}
			if(x1==21){rtString="ぎ";}
			if(x1==22){rtString="ぐ";}
			if(x1==23){rtString="げ";}
			if(x1==24){rtString="ご";}
			if(x1==25){rtString="ざ";}
			if(x1==26){rtString="じ";}
			if(x1==27){rtString="ず";}
			if(x1==28){rtString="ぜ";}
			if(x1==29){rtString="ぞ";}
		}
		else if(y1==2)
		{
			if(x1==0){rtString="だ";}
			if(x1==1){rtString="ぢ";}
			if(x1==2){rtString="づ";}
			if(x1==3){rtString="で";}
			if(x1==4){rtString="ど";}
			if(x1==5){rtString="ば";}
			if(x1==6){rtString="び";}
			if(x1==7){rtString="ぶ";}
			if(x1==8){rtString="べ";}
			if(x1==9){rtString="ぼ";}
			if(x1==10){rtString="ぱ";}
			if(x1==11){rtString="ぴ";}
			if(x1==12){rtString="ぷ";}
			if(x1==13){rtString="ぺ";}
			if(x1==14){rtString="ぽ";}
			if(x1==15){rtString="ぁ";}
			if(x1==16){rtString="ぃ";}
			if(x1==17){rtString="ぅ";}
			if(x1==18){rtString="ぇ";}
			if(x1==19){rtString="ぉ";}
			if(x1==20){rtString="っ";}
			if(x1==21){rtString="ゃ";}
			if(x1==22){rtString="ゅ";}
			if(x1==23){rtString="ょ";}
			if(x1==24){rtString="～";}
			if(x1==25){rtString="　";}
			if(x1==26){rtString="　";}
			if(x1==27){rtString="　";}
			if(x1==28){rtString="　";}
			if(x1==29){rtString="　";}
		}
		else if(y1==3)
		{
			if(x1==0){rtString="ア";}
			if(x1==1){rtString="イ";}
			if(x1==2){rtString="ウ";}
			if(x1==3){rtString="エ";}
			if(x1==4){rtString="オ";}
			if(x1==5){rtString="カ";}
			if(x1==6){rtString="キ";}
			if(x1==7){rtString="ク";}
			if(x1==8){rtString="ケ";}
			if(x1==9){rtString="コ";}
			if(x1==10){rtString="サ";}
			if(x1==11){rtString="シ";}
			if(x1==12){rtString="ス";}
			if(x1==13){rtString="セ";}
			if(x1==14){rtString="ソ";}
			if(x1==15){rtString="タ";}
			if(x1==16){rtString="チ";}
			if(x1==17){rtString="ツ";}
			if(x1==18){rtString="テ";}
			if(x1==19){rtString="ト";}
			if(x1==20){rtString="ナ";}
			if(x1==21){rtString="ニ";}
			if(x1==22){rtString="ヌ";}
			if(x1==23){rtString="ネ";}
			if(x1==24){rtString="ノ";}
			if(x1==25){rtString="ハ";}
			if(x1==26){rtString="ヒ";}
			if(x1==27){rtString="フ";}
			if(x1==28){rtString="ヘ";}
			if(x1==29){rtString="ホ";}
		}
		else if(y1==4)
		{
			if(x1==0){rtString="マ";}
			if(x1==1){rtString="ミ";}
			if(x1==2){rtString="ム";}
			if(x1==3){rtString="メ";}
			if(x1==4){rtString="モ";}
			if(x1==5){rtString="ヤ";}
			if(x1==6){rtString="　";}
			if(x1==7){rtString="ユ";}
			if(x1==8){rtString="　";}
			if(x1==9){rtString="ヨ";}
			if(x1==10){rtString="ラ";}
			if(x1==11){rtString="リ";}
			if(x1==12){rtString="ル";}
			if(x1==13){rtString="レ";}
			if(x1==14){rtString="ロ";}
			if(x1==15){rtString="ワ";}
			if(x1==16){rtString="　";}
			if(x1==17){rtString="ヲ";}
			if(x1==18){rtString="　";}
			if(x1==19){rtString="ン";}
			if(x1==20){rtString="ガ";}
			if(x1==21){rtString="ギ";}
			if(x1==22){rtString="グ";}
			if(x1==23){rtString="ゲ";}
			if(x1==24){rtString="ゴ";}
			if(x1==25){rtString="ザ";}
			if(x1==26){rtString="ジ";}
			if(x1==27){rtString="ズ";}
			if(x1==28){rtString="ゼ";}
			if(x1==29){rtString="ゾ";}
		}
		else if(y1==5)
		{
			if(x1==0){rtString="ダ";}
			if(x1==1){rtString="ヂ";}
			if(x1==2){rtString="ヅ";}
			if(x1==3){rtString="デ";}
			if(x1==4){rtString="ド";}
			if(x1==5){rtString="バ";}
			if(x1==6){rtString="ビ";}
			if(x1==7){rtString="ブ";}
			if(x1==8){rtString="ベ";}
			if(x1==9){rtString="ボ";}
			if(x1==10){rtString="パ";}
			if(x1==11){rtString="ピ";}
			if(x1==12){rtString="プ";}
			if(x1==13){rtString="ペ";}
			if(x1==14){rtString="ポ";}
			if(x1==15){rtString="ァ";}
			if(x1==16){rtString="ィ";}
			if(x1==17){rtString="ゥ";}
			if(x1==18){rtString="ェ";}
			if(x1==19){rtString="ォ";}
			if(x1==20){rtString="ッ";}
			if(x1==21){rtString="ャ";}
			if(x1==22){rtString="ュ";}
			if(x1==23){rtString="ョ";}
			if(x1==24){rtString="ー";}
			if(x1==25){rtString="　";}
			if(x1==26){rtString="　";}
			if(x1==27){rtString="　";}
			if(x1==28){rtString="　";}
			if(x1==29){rtString="　";}
		}
		else if(y1==6)
		{
			if(x1==0){rtString="A";}
			if(x1==1){rtString="B";}
			if(x1==2){rtString="C";}
			if(x1==3){rtString="D";}
			if(x1==4){rtString="E";}
			if(x1==5){rtString="F";}
			if(x1==6){rtString="G";}
			if(x1==7){rtString="H";}
			if(x1==8){rtString="I";}
			if(x1==9){rtString="J";}
			if(x1==10){rtString="K";}
			if(x1==11){rtString="L";}
			if(x1==12){rtString="M";}
			if(x1==13){rtString="N";}
			if(x1==14){rtString="O";}
			if(x1==15){rtString="P";}
			if(x1==16){rtString="Q";}
			if(x1==17){rtString="R";}
			if(x1==18){rtString="S";}
			if(x1==19){rtString="T";}
			if(x1==20){rtString="U";}
			if(x1==21){rtString="V";}
			if(x1==22){rtString="W";}
			if(x1==23){rtString="X";}
			if(x1==24){rtString="Y";}
			if(x1==25){rtString="Z";}
			if(x1==26){rtString="　";}
			if(x1==27){rtString="　";}
			if(x1==28){rtString="　";}
			if(x1==29){rtString="　";}
		}
		
		else if(y1==7)
		{
			if(x1==0){rtString="a";}
			if(x1==1){rtString="b";}
			if(x1==2){rtString="c";}
			if(x1==3){rtString="d";}
			if(x1==4){rtString="e";}
			if(x1==5){rtString="f";}
			if(x1==6){rtString="g";}
			if(x1==7){rtString="h";}
			if(x1==8){rtString="i";}
			if(x1==9){rtString="j";}
			if(x1==10){rtString="k";}
			if(x1==11){rtString="l";}
			if(x1==12){rtString="m";}
			if(x1==13){rtString="n";}
			if(x1==14){rtString="o";}
			if(x1==15){rtString="p";}
			if(x1==16){rtString="q";}
			if(x1==17){rtString="r";}
			if(x1==18){rtString="s";}
			if(x1==19){rtString="t";}
			if(x1==20){rtString="u";}
			if(x1==21){rtString="v";}
			if(x1==22){rtString="w";}
			if(x1==23){rtString="x";}
			if(x1==24){rtString="y";}
			if(x1==25){rtString="z";}
			if(x1==26){rtString="　";}
			if(x1==27){rtString="　";}
			if(x1==28){rtString="　";}
			if(x1==29){rtString="　";}
		}
		else if(y1==8)
		{
			if(x1==0){rtString="0";}
			if(x1==1){rtString="1";}
			if(x1==2){rtString="2";}
			if(x1==3){rtString="3";}
			if(x1==4){rtString="4";}
			if(x1==5){rtString="5";}
			if(x1==6){rtString="6";}
			if(x1==7){rtString="7";}
			if(x1==8){rtString="8";}
			if(x1==9){rtString="9";}
			if(x1==10){rtString="!";}
			if(x1==11){rtString="?";}
			if(x1==12){rtString="#";}
			if(x1==13){rtString="$";}
			if(x1==14){rtString="%";}
			if(x1==15){rtString="&";}
			if(x1==16){rtString="/";}
			if(x1==17){rtString=".";}
			if(x1==18){rtString="(";}
			if(x1==19){rtString=")";}
			if(x1==20){rtString="+";}
			if(x1==21){rtString=":";}
			if(x1==22){rtString="=";}
			if(x1==23){rtString="'";}
			if(x1==24){rtString=";";}
			if(x1==25){rtString="　";}
			if(x1==26){rtString="　";}
			if(x1==27){rtString="　";}
			if(x1==28){rtString="　";}
			if(x1==29){rtString="　";}
		}
		return rtString;
	}
	/// <summary>
	/// Name entry for the new character: finishing goes to the race choice, and backing out with
	/// nothing typed returns to the training menu.
	/// </summary>
	private	void	phaseTop_kunrenzyo1_1_1()//名前変更１
	{
		phaseTop_kunrenzyo1_1_1_namaehenkou(
		al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()),
		ePhase.e092_kunrenzyo1_1_2,
		ePhase.e080_kunrenzyo1
		,0,0);
	}
	//------------
	private	void	phaseTop_kunrenzyo1_1_1_namaehenkou(charaCore1 cc1,ePhase goP,ePhase reP,int goKasolA,int reKasolA)
	{
		// Shared name entry: writes the result into cc1.sav_name and moves to goP, or moves to reP
		// when B is pressed with nothing typed. The first frame, with the counter at 0, clears the
		// buffer.
		int returnKasolA1=reKasolA;
		if(phaseCounterIntA==0)
		{
			al_tempNameString=string.Empty;
			al_tempNameCounterNow=0;
			phaseCounterIntA=1;
		}
		
		bool allScreenEscapeF=false;
		// Cursor A picks the grid row (9 rows) and cursor B the column (30), so get_nameStr is
		// called with (B, A).
		al_kasolMaxA=9;
		al_kasolMaxB=30;
		keyAct_kasolA_A();
		keyAct_kasolB_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			// A adds one character until 8 are typed. A at the limit, or Start at any time,
			// accepts the name, even an empty one.
			if(al_tempNameCounterNow<al_tempNameCounterMax)
			{
				al_tempNameCounterNow++;
				al_tempNameString+=get_nameStr(al_kasolNowB,al_kasolNowA);
			}
			else//文字列最大値に届いたなら、次ページへ移動
			{allScreenEscapeF=true;}
		}
		if(al_keyC.get_ButtonDown(eKeyName.St_1P))
		{allScreenEscapeF=true;}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			if(al_tempNameString==string.Empty)
			{
				changePhaseA(reP);
				al_kasolNowA=returnKasolA1;
				al_kasolNowB=0;
			}
			else
			{
				// B deletes the last character: the count drops by one and Remove cuts the string
				// from that index, each grid cell being one character.
				al_tempNameCounterNow--;
				al_tempNameString=al_tempNameString.Remove(al_tempNameCounterNow);
			}
		}
		if(allScreenEscapeF)
		{
			cc1.sav_name=al_tempNameString;
			al_tempNameString=string.Empty;
			
			changePhaseA(goP);
			al_kasolNowA=goKasolA;
			al_kasolNowB=0;
		}
	}
	//----
	private	void	phaseTop_kunrenzyo1_1_2()//種族選択
	{
		// Race choice 0–4 sets the new character's base stats and moves to the sect choice; there
		// is no B exit here.
		bool allEscapeF=false;
		int returnKasolA1=0;
		
		al_kasolMaxA=5;
		keyAct_kasolA_A();
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			allEscapeF=true;
			if(al_kasolNowA==0)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).set_BasicParamHuman();
			}
			else if(al_kasolNowA==1)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).set_BasicParamElf();
			}
			else if(al_kasolNowA==2)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).set_BasicParamDwarf();
			}
			else if(al_kasolNowA==3)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).set_BasicParamGnorm();
			}
			else if(al_kasolNowA==4)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).set_BasicParamHobbit();
			}
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e093_kunrenzyo1_1_3);
			al_kasolNowA=returnKasolA1;
			
		}
		
	}
	//-----
	private void	phaseTop_kunrenzyo1_1_3()//セクター設定
	{
		// Sect choice 0–2 (G, N, E), followed by the stat screen.
		bool allEscapeF=false;
		int returnKasolA1=0;
		
		al_kasolMaxA=3;
		keyAct_kasolA_A();
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			allEscapeF=true;
			if(al_kasolNowA==0)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_ecs=eChaSect.e001_G;
			}
			else if(al_kasolNowA==1)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_ecs=eChaSect.e002_N;
			}
			else if(al_kasolNowA==2)
			{
				al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_ecs=eChaSect.e003_E;
			}
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e094_kunrenzyo1_1_4);
			al_kasolNowA=returnKasolA1;
			
		}
	}
	//------
	private	void	phase_kunrenzyo1_1_4_core1(int i2,ref int parNow,eChaParam ecp_l)
	{
		// Moves one stat by i2 while keeping the bonus points balanced. Raising needs a point left
		// and the value below its maximum; lowering needs the value above its race base. Each step
		// moves one point between the pool and the stat. With 5 points, str 8, base 8 and max 18:
		// right gives str 9 and 4 points, left gives back 8 and 5, and a second left does nothing.
		int std1=al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).getBasicParam2(ecp_l);
		int max1=al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).getMaxParam2(ecp_l);
		
		if((al_tempClassBonus>0 && parNow<max1 && i2>0) || (i2<0 && parNow>std1))
		{
			parNow=parNow+i2;
			al_tempClassBonus-=i2;
		}
	}
	//------
	private	void	update_tempClassFlug(charaCore1 cc1)
	{
		// Clears every flag, then asks the character which of the eight classes it qualifies for.
		// The index order here is the class menu's order, with Bishop at 3 and Thief at 4.
		al_tempClassCounterMax=al_tempClassFlug.Length;
		for(int i1=0;i1<al_tempClassFlug.Length;i1++)
		{
			al_tempClassFlug[i1]=false;	
		}

		al_tempClassFlug[0]=cc1.cheack_ClassChangeFighter();
		al_tempClassFlug[1]=cc1.cheack_ClassChangeMage();
		al_tempClassFlug[2]=cc1.cheack_ClassChangePriest();
		al_tempClassFlug[3]=cc1.cheack_ClassChangeBishop();
		al_tempClassFlug[4]=cc1.cheack_ClassChangeThief();
		al_tempClassFlug[5]=cc1.cheack_ClassChangeSamurai();
		al_tempClassFlug[6]=cc1.cheack_ClassChangeLord();
		al_tempClassFlug[7]=cc1.cheack_ClassChangeNinjya();
	}
	private	bool	cheack_tempClassFlug()
	{
		// True when at least one class is open.
		bool	rtBool=false;
		for(int i1=0;i1<al_tempClassFlug.Length;i1++)
		{
			if(al_tempClassFlug[i1]){rtBool=true;}	
		}
		return rtBool;
	}
	private void	phaseTop_kunrenzyo1_1_4()//ステ設定
	{
		bool allEscapeF=false;
		
		// The class flags are refreshed every frame, so A moves on only while the current stats
		// qualify for some class.
		update_tempClassFlug(al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()));
		allEscapeF=cheack_tempClassFlug();
		
		bool allEscapeF2=false;
		float	al_axisStr;
		int i2=0;
		int returnKasolA1=0;
		
		al_kasolMaxA=6;
		keyAct_kasolA_A();
		
		
		
		// Left or right changes the stat on the cursor row by one per step.
		al_axisStr=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.LR_1P);
		if(al_axisStr>0.5f){i2=1;}
		else if(al_axisStr<-0.5f){i2=-1;}
		
		if(al_kasolNowA==0)
		{
			phase_kunrenzyo1_1_4_core1(i2,ref al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_str,eChaParam.e00_str);
		}
		else if(al_kasolNowA==1)
		{
			phase_kunrenzyo1_1_4_core1(i2,ref al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_int,eChaParam.e01_int);
		}
		else if(al_kasolNowA==2)
		{
			phase_kunrenzyo1_1_4_core1(i2,ref al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_pie,eChaParam.e02_pie);
		}
		else if(al_kasolNowA==3)
		{
			phase_kunrenzyo1_1_4_core1(i2,ref al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_vit,eChaParam.e03_vit);
		}
		else if(al_kasolNowA==4)
		{
			phase_kunrenzyo1_1_4_core1(i2,ref al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_agl,eChaParam.e04_agl);
		}
		else if(al_kasolNowA==5)
		{
			phase_kunrenzyo1_1_4_core1(i2,ref al_cb.sCla.get_cc1(al_cb.sCla.get_vNum()).sav_luk,eChaParam.e05_luk);
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(allEscapeF)
			{
				allEscapeF2=true;
			}
		}
		if(allEscapeF2)
		{
			changePhaseA(ePhase.e095_kunrenzyo1_1_5);
			al_kasolNowA=returnKasolA1;
		}
	}
	//-----
	private void keyAct_kasolA_kunrenzyo1_1_5()
	{
		// Cursor for the class list that skips closed classes. After a normal step it keeps moving
		// the same way past entries whose flag is false, wrapping at both ends. The loops stop
		// only on an open class; this list is reached only after cheack_tempClassFlug found one.
		int i1=0;
		float	al_tempAxis1=0f;
		al_tempAxis1=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.UD_1P);//false
		if(al_tempAxis1>0.5f)//False type=Up
		{
			al_kasolNowA--;
			if(al_kasolNowA<0)
			{
				al_kasolNowA=al_kasolMaxA-1;
			}
			//この間を移動！
			
			i1=0;
			while(i1==0)
			{
				if(!al_tempClassFlug[al_kasolNowA])
				{
					al_kasolNowA--;
				}
				else{i1=1;}
				if(al_kasolNowA<0)
				{
					al_kasolNowA=al_kasolMaxA-1;
				}
			}
		}
		else if(al_tempAxis1<-0.5f)//False Do
		{
			al_kasolNowA++;
			if(al_kasolNowA>=al_kasolMaxA)
			{
				al_kasolNowA=0;
			}
		}
		//この間を移動！

		i1=0;
		// This forward search also runs with no key held, so a cursor resting on a closed class
		// moves to the next open one.
		while(i1==0)
		{
			if(!al_tempClassFlug[al_kasolNowA])
			{
				al_kasolNowA++;
			}
			else{i1=1;}
			if(al_kasolNowA>=al_kasolMaxA)
			{
				al_kasolNowA=0;
			}
		}
	}
	//-----
	private bool phaseTop_kunrenzyo1_1_5_syokugyouwokimeru(charaCore1 cc1,ePhase goP,ePhase reP,int goKasolA,int reKasolA)//職業の選択
	{
		// Class choice shared by creation and class change. A sets cc1.sav_ecc from the cursor,
		// goes to goP and returns true so the caller can apply its follow-up; B goes to reP and
		// returns false.
		bool returnBool=false;
		bool allEscapeF=false;
		bool allEscapeF2=false;
		
		al_kasolMaxA=al_tempClassFlug.Length;
		//キーアクト変更
		keyAct_kasolA_kunrenzyo1_1_5();
		
		//activity
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))//A
		{
			allEscapeF=true;
			if(al_kasolNowA==0)
			{cc1.sav_ecc=eChaClass.e000_Fighter;}
			else if(al_kasolNowA==1)
			{cc1.sav_ecc=eChaClass.e001_Mage;}
			else if(al_kasolNowA==2)
			{cc1.sav_ecc=eChaClass.e002_Priest;}
			else if(al_kasolNowA==3)
			{cc1.sav_ecc=eChaClass.e004_Bishop;}
			else if(al_kasolNowA==4)
			{cc1.sav_ecc=eChaClass.e003_Thief;}
			else if(al_kasolNowA==5)
			{cc1.sav_ecc=eChaClass.e005_Samurai;}
			else if(al_kasolNowA==6)
			{cc1.sav_ecc=eChaClass.e006_Lord;}
			else if(al_kasolNowA==7)
			{cc1.sav_ecc=eChaClass.e007_Ninjya;}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))//B
		{
			allEscapeF2=true;
		}
		if(allEscapeF)
		{
			changePhaseA(goP);
			al_kasolNowA=goKasolA;
			returnBool=true;
		}
		else if(allEscapeF2)
		{
			changePhaseA(reP);
			al_kasolNowA=reKasolA;
		}
		
		return returnBool;
	}
	//-----
	private	void phaseTop_kunrenzyo1_1_5()//職業の選択
	{
		charaCore1 cc1=al_cb.sCla.get_cc1(al_cb.sCla.get_vNum());
		if(phaseTop_kunrenzyo1_1_5_syokugyouwokimeru(
		cc1,
		ePhase.e096_kunrenzyo1_1_6,
		ePhase.e094_kunrenzyo1_1_4
		,0,0))
		{
			// Runs only on the frame the class was chosen.
			cc1.getInitPaam();//ここで清算指示
		}
	}
	//-----------
	private void phaseTop_kunrenzyo1_1_6()//生成完了
	{
		// Confirmation: 0 calls create_ch to keep the new character, 1 returns without that call;
		// both go back to the training menu.
		bool allEscapeF=false;
		
		int returnKasolA1=0;
		
		al_kasolMaxA=2;
		keyAct_kasolA_A();
		
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			allEscapeF=true;
			if(al_kasolNowA==0)
			{
				al_cb.sCla.create_ch();
			}
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e080_kunrenzyo1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//--------
	private void phaseTop_kunrenzyo1_2()//潜在化
	{
		// Lists every character; update_tempChaListA_All sets al_kasolMaxA, and an empty list
		// returns at once.
		bool allEscapeF=false;
		update_tempChaListA_All();
		if(al_kasolMaxA<=0)
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e080_kunrenzyo1);
			al_kasolNowA=1;
		}
	}
	//------
	private void phaseTop_kunrenzyo1_3()//消去
	{
		bool allEscapeF=false;
		// Filter 0 lists every counted character in order, so the list cursor is also the sCla
		// index passed to delete_ch.
		update_tempChaListA_All();
		if(al_kasolMaxA<=0)
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_cb.sCla.delete_ch(al_kasolNowA);
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e080_kunrenzyo1);
			al_kasolNowA=2;
		}
	}
	//------
	private void	phaseTop_kunrenzyo1_4()//名前変更
	{
		bool allEscapeF=false;
		
		update_tempChaListA_All();
		if(al_kasolMaxA<=0)
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
		}
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_kasolMaxA>=1)
			{
				// The chosen list position is kept for the rename screen, which passes it to
				// get_cc1 directly; filter 0 makes both the same.
				al_tempKasolA=al_kasolNowA;
				al_kasolNowA=0;
				changePhaseA(ePhase.e098_kunrenzyo1_4_1);
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e080_kunrenzyo1);
			al_kasolNowA=3;
		}
	}
	//---
	private	void	phaseTop_kunrenzyo1_4_1()//名前変更１
	{
		// Renames get_cc1(al_tempKasolA). Both finishing and backing out return to the rename list
		// on the same entry.
		phaseTop_kunrenzyo1_1_1_namaehenkou(
		al_cb.sCla.get_cc1(al_tempKasolA),
		ePhase.e084_kunrenzyo1_4,
		ePhase.e084_kunrenzyo1_4,
		al_tempKasolA,al_tempKasolA);
	}
	
	
	
	//------
	private void	phaseTop_kunrenzyo1_5()//転職
	{
		bool allEscapeF=false;
		// Class change is offered only to a character that qualifies for some class; its list
		// position goes to al_tempKasolA.
		update_tempChaListA_All();
		if(al_kasolMaxA<=0)
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				//先判定
				update_tempClassFlug(al_cb.sCla.get_cc1(al_kasolNowA));
				if(cheack_tempClassFlug())
				{
					al_tempKasolA=al_kasolNowA;
					al_kasolNowA=0;
					changePhaseA(ePhase.e099_kunrenzyo1_5_1);
				}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e080_kunrenzyo1);
			al_kasolNowA=4;
		}
	}
	//-----
	private void	phaseTop_kunrenzyo1_5_1()//転職2
	{
		// Once a class is chosen, do_classChangePenalty is applied and the training menu reopens
		// on item 4. B returns to the character list on the same entry.
		charaCore1 cc1=al_cb.sCla.get_cc1(al_tempKasolA);
		if(phaseTop_kunrenzyo1_1_5_syokugyouwokimeru(
		cc1,
		ePhase.e080_kunrenzyo1,
		ePhase.e085_kunrenzyo1_5
		,4,al_tempKasolA))
		{
			cc1.do_classChangePenalty();
		}
	}
	//----
	private void	phaseTop_kunrenzyo1_5_2()
	{
	}
	//----------
	private void phaseTop_DungeonContinue1()
	{
		// Rescue start: lists the characters not in the guild. Choosing one for whom
		// cheack_canBattle holds makes it the first party member, puts the party on that member's
		// saved floor and square, and loads the floor.
		bool allEscapeF=false;
		
		update_tempChaListA_DungeonContinue1();
		if(al_kasolMaxA<=0)
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P) && pTeamNum<i_pcTeam.Length && al_cb.s_charaPC[al_TempChaListA[al_kasolNowA]].cheack_canBattle())
			{
				i_pcTeam[pTeamNum]=al_TempChaListA[al_kasolNowA];
				update_pcTeam();
				pTeamNum++;
				
				
				
				changePhaseA(ePhase.e132_DungeonContinue2);
				al_kasolNowA=0;

				//--------
				init_McPos(al_cb.s_charaPC[i_pcTeam[0]].sav_nowMcPosX,al_cb.s_charaPC[i_pcTeam[0]].sav_nowMcPosY,al_cb.s_charaPC[i_pcTeam[0]].sav_nowMcFloor);
				al_mdm1c.update_Floor(al_nowMCFloor);
			}
		}
		
		// A full party or B returns to the city with the cursor on item 6.
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum>=i_pcTeam.Length)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=6;
		}
	}
	
	//---------------
	private void	phaseTop_DungeonContinue2()
	{
		// Waits 50 frames, then goes to camp and adds every character for whom
		// cheack_InPartyF_atCity_forDungeon holds, stopping at six. The facing is chosen at
		// random.
		int discsionCount=50;
		// Random.Range with int arguments excludes the upper bound, so this is 0 to 3; only the
		// value drawn on the final frame is used.
		int randomDirection1=Random.Range(0,4);//0から4の間、入り口となる方向を指定する変数
		
		// Increments the counter once per frame.
		if(++phaseCounterIntA>discsionCount)//時間	
		{
			changePhaseA(ePhase.e301_Camp1);
			
			for(int i1=0;i1<al_cb.s_charaPC.Length;i1++)
			{
				if(al_cb.s_charaPC[i1].cheack_InPartyF_atCity_forDungeon())
				{
					i_pcTeam[pTeamNum]=i1;
					update_pcTeam();
					pTeamNum++;
				}
				// Setting i1 past the end stops the loop once the party is full.
				if(pTeamNum>=i_pcTeam.Length){i1=al_cb.s_charaPC.Length+10;}
			}
			
			if(randomDirection1==0)
			{
				al_emd=eMcDirection.e001_Up;
			}
			else if(randomDirection1==1)
			{
				al_emd=eMcDirection.e002_Le;
			}
			else if(randomDirection1==2)
			{
				al_emd=eMcDirection.e003_Do;
			}
			else
			{
				al_emd=eMcDirection.e004_Ri;
			}
		}
	}
	//-----------
	private	void nockBack_McPos()//移動の前の位置へ
	{
		// Puts the party back on the square saved before its last step.
		al_nowMCFloor=al_backMCFloor;
		al_nowMCPosX=al_backMCPosX;
		al_nowMCPosY=al_backMCPosY;
	}
	private	void init_McPos(int xl,int yl,int floor_l)//イベント進行に伴って移動したい場合に使用
	{
		// Places the party and sets the back square to the same place, so a knock-back right after
		// lands there too.
		al_nowMCPosX=xl;
		al_backMCPosX=xl;
		al_nowMCPosY=yl;
		al_backMCPosY=yl;
		al_nowMCFloor=floor_l;
		al_backMCFloor=floor_l;
		//何もしてないのにイベントを発生させないため
		al_oldMCFloor=0;
	}
	//-----
	private	void	delete_lostChara()//未帰還を消去
	{//全キャラから削除
		// Deletes lost characters from the roster, then removes lost members from the party by
		// shifting later slots left.
		for(int i1=0;i1<	al_cb.sCla.get_vNum();i1++)
		{
			if(al_cb.sCla.get_cc1(i1).sav_health==eHealth.e007_lost)
			{
				al_cb.sCla.delete_ch(i1);
			}
		}
		//パーティからも削除
		for(int i1=0;i1<	pTeamNum;i1++)
		{
			if(al_cb.s_charaPC[i_pcTeam[i1]].sav_health==eHealth.e007_lost)
			{
				for(int i2=i1;i2<pTeamNum-1;i2++)
				{
					i_pcTeam[i2]=i_pcTeam[i2+1];
				}
				pTeamNum--;
			}
		}
	}
	//-----
	private void phaseTop_City1()
	{
		// City menu: 0 guild, 1 inn, 2 shop, 3 church, 4 training, 5 dungeon (needs a party), 6
		// rescue start (empties the party first). After the input, every frame resets each
		// character's city state, puts the party on floor 0 with bonuses cleared, and removes lost
		// characters.
		al_kasolMaxA=7;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_kasolNowA==0)
			{
				changePhaseA(ePhase.e032_girudo1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==1)
			{
				changePhaseA(ePhase.e041_yadoya1_1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==2)
			{
				changePhaseA(ePhase.e051_mise1_1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==3)
			{
				changePhaseA(ePhase.e061_kyokai1_1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==4)
			{
				changePhaseA(ePhase.e080_kunrenzyo1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==5)
			{
				if(pTeamNum>0){changePhaseA(ePhase.e502_DungeonIn1);al_kasolNowA=0;}
			}
			else if(al_kasolNowA==6)
			{
				changePhaseA(ePhase.e131_DungeonContinue1);
				al_kasolNowA=0;
				pTeamNum=0;
				
			}
		}
		
		//--------------
		do_chCameCityReset();
		set_floorParam_City();
		delete_lostChara();
		//--------------
		if(al_cb.cheack_doYouHaveTheItem_party(eItemList.e103_FakeJewel) ||
		al_cb.cheack_doYouHaveTheItem_party(eItemList.e104_GenuineJewel))
		{
			// Carrying either jewel into the city starts the ending.
			changePhaseA(ePhase.e015_Ending1);return;
		}
		
	}
	//------
	private	void do_chCameCityReset()
	{
		// Calls set_cameCityReset on every character slot, in the party or not.
		for(int i1=0;i1<al_cb.s_charaPC.Length;i1++)
		{
			al_cb.s_charaPC[i1].set_cameCityReset();
		}
	}
	private	void do_chBattleEndReset()
	{
		// Calls set_battleEndReset on every character slot, in the party or not.
		for(int i1=0;i1<al_cb.s_charaPC.Length;i1++)
		{
			al_cb.s_charaPC[i1].set_battleEndReset();
		}
	}
	//------
	private	void	do_yamawake()
	{
		// Splits the party's total gold evenly, and the remainder goes one coin each to the first
		// members. 100 gold over three members gives 34, 33 and 33.
		if(pTeamNum<=0){return;}
		
		int t1;
		int	goldSum1=0;
		t1=0;
		while(t1<pTeamNum){goldSum1+=s_pcTeam[t1].sav_gold;t1++;}
		int	goldDivd1=goldSum1/pTeamNum;
		int	goldRemain=goldSum1%pTeamNum;
		t1=0;
		while(t1<pTeamNum)
		{
			s_pcTeam[t1].sav_gold=goldDivd1;
			if(goldRemain>0){s_pcTeam[t1].sav_gold++;goldRemain--;}
		t1++;}
	}
	//----------
	private void phaseTop_girudo1()
	{
		// Guild menu: 0 add members, 1 remove, 2 view status, 3 share gold evenly, 4 or B back to
		// the city.
		al_kasolMaxA=5;
		keyAct_kasolA_A();

		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_kasolNowA==0)
			{
				changePhaseA(ePhase.e033_girudo1_1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==1)
			{
				changePhaseA(ePhase.e034_girudo1_2);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==2)
			{
				changePhaseA(ePhase.e035_girudo1_3);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==3)
			{
				do_yamawake();
			}
			else if(al_kasolNowA==4)
			{
				changePhaseA(ePhase.e031_City1);
				al_kasolNowA=0;
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=0;
		}
	}
	//--------
	private	void do_nakamawohazusu(int returnKasolA1,ePhase reP,  bool continueF)
	{
		// Removes the member on the cursor by shifting later slots left, then pulls the cursor
		// back if it points past the end; removing slot 2 of 3 leaves it on 1. The screen closes
		// on B, on an empty party, or right away when continueF is false.
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		
		//activity
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			for(int i2=al_kasolNowA;i2<pTeamNum-1;i2++)
			{
				i_pcTeam[i2]=i_pcTeam[i2+1];
			}
			pTeamNum--;
			
			//補正をかける
			al_kasolMaxA=pTeamNum;
			if(al_kasolMaxA<=al_kasolNowA)
			{
				al_kasolNowA=al_kasolMaxA-1;
			}
			update_pcTeam();
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
		continueF=false;
		}
		if(!continueF)
		{
		changePhaseA(reP);
		al_kasolNowA=returnKasolA1;
		}
	}
	//--------
	private	void phaseTop_girudo1_2()
	{
		do_nakamawohazusu(1,ePhase.e032_girudo1,true);
	}
	//--------
	private	void phaseTop_girudo1_3()
	{
		// Opens the status screen for the chosen member, with the return phase set to this list.
		int returnKasolA1=2;
		
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		
		//activity
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			al_tempPCNum1=i_pcTeam[al_kasolNowA];
			al_tempReturnPhase=ePhase.e035_girudo1_3;
			al_kasolNowA=0;
			
			changePhaseA(ePhase.e201_Status1);
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			changePhaseA(ePhase.e032_girudo1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//--------
	private	void phaseTop_yadoya1_1()
	{
		// Inn: choose a member, then a room. An empty party goes back to the city.
		int returnKasolA1=1;
		
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			al_tempPCNum1=i_pcTeam[al_kasolNowA];
			al_kasolNowA=0;
			changePhaseA(ePhase.e042_yadoya1_2);
			
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//------
	private	void phaseTop_yadoya1_2()
	{
		// Rooms 0–4 lead to the rest screen, with the cursor kept as the room choice. 5 gathers
		// all party gold to this member. 6 or B returns to the member list on this member's slot.
		int returnKasolA1=get_ReturnKasolA_SelPCNum();
		bool allEscapeF=false;
		
		al_kasolMaxA=7;
		keyAct_kasolA_A();
		
		//決定
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
				if(al_kasolNowA==5)
				{
					do_OkaneWoAtumeru(al_tempPCNum1);
				}
				else if(al_kasolNowA==6)
				{allEscapeF=true;}
				else
				{changePhaseA(ePhase.e043_yadoya1_3);}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{allEscapeF=true;}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e041_yadoya1_1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//---------
	private	void phaseTop_yadoya1_3()
	{
		// Resting refills MP every frame and calls do_yadoya with the room index once every 50
		// frames, restarting the counter at 1. B ends the rest and opens the level-up screen.
		int	al_totalCount=50;
		phaseCounterIntA++;
		al_cb.s_charaPC[al_tempPCNum1].setMpFull();
		if(phaseCounterIntA>al_totalCount)
		{
			phaseCounterIntA=1;
			al_cb.s_charaPC[al_tempPCNum1].do_yadoya(al_kasolNowA);
		}
		
		bool allEscapeF=false;
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		
		if(allEscapeF)
		{
			//master遷移フェイズ
			changePhaseA(ePhase.e044_yadoya1_4);
		}
	}
	//----------
	private	void phaseTop_yadoya1_4()
	{
		bool allEscapeF=false;
		
		// On the first frame do_LVUpTop fills the up_ fields and the counter jumps to 11; after
		// that it is capped at 1000. A or B refills MP and returns to the room menu.
		phaseCounterIntA++;
		if(phaseCounterIntA>1000){phaseCounterIntA=1000;}
		//一回り
		else if(phaseCounterIntA<10)
		{
			phaseCounterIntA=10+1;
			al_cb.s_charaPC[al_tempPCNum1].do_LVUpTop(
			ref up_needExp,
			ref up_Hp,
			ref up_str,
			ref up_int,
			ref up_pie,
			ref up_vit,
			ref up_agl,
			ref up_luk,
			ref up_getMagF
			);
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			al_cb.s_charaPC[al_tempPCNum1].setMpFull();
			changePhaseA(ePhase.e042_yadoya1_2);
		}
	}
		
	//-------
	private void phaseTop_mise1_1()
	{
		// Shop: choose the member who shops; leaving puts the city cursor on 2.
		int returnKasolA1=2;
		
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		
		//決定はキャラ選択の表示。
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			al_tempPCNum1=i_pcTeam[al_kasolNowA];
			al_kasolNowA=0;
			changePhaseA(ePhase.e052_mise1_2);
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//-----
	private	void phaseTop_mise1_2()
	{
		// Shop menu: 0 buy, 1 sell, 2 remove curse, 3 identify, 4 gather gold to this member, 5 or
		// B back.
		int returnKasolA1=get_ReturnKasolA_SelPCNum();
		bool allEscapeF=false;
		
		al_kasolMaxA=6;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))//決定はメニュー
		{
			if(al_kasolNowA==0)
			{
				al_kasolNowA=0;
				al_shopScroll=0;
				changePhaseA(ePhase.e053_mise1_3);
			}
			else if(al_kasolNowA==1)
			{
				al_kasolNowA=0;
				changePhaseA(ePhase.e054_mise1_4);//売却表示
			}
			else if(al_kasolNowA==2)
			{
				al_kasolNowA=0;
				changePhaseA(ePhase.e055_mise1_5);
			}
			else if(al_kasolNowA==3)
			{
				al_kasolNowA=0;
				changePhaseA(ePhase.e056_mise1_6);
			}
			else if(al_kasolNowA==4)
			{
				do_OkaneWoAtumeru(al_tempPCNum1);
			}
			else if(al_kasolNowA==5)
			{
				allEscapeF=true;
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e051_mise1_1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//--------
	
	private	void phaseTop_mise1_3()//購入
	{
		bool allEscapeF=false;
		
		itemHave t1;
		t1.revealF=true;
		t1.eil=eItemList.e000_No;
		
		// Message timer width. Too little gold sets the counter to 30 and any other refusal sets
		// it to 1030. Both count down one per frame for 30 frames, the upper range being cut to 0
		// at 1000, so the two ranges show which refusal happened.
		int widthFontCount_ElderSlayerUpdate=30;
		
		int i1;//no1
		int returnKasolA1=0;
		int scrollUpOverInt1=-2;//-1でもいいけど仮想で-2
		int scrollDownOverInt1=-9;
		int scrollMaxInt1=0;
		
		//アイテムの番号だけ渡す堅い配列の作成
		i1=0;
		
		
		// Lists every item kind whose shop stock is above zero, in item order.
		for(int i2=0;i2<al_ib.ic.Length;i2++)
		{
			if(al_ib.ic[i2].sav_ShopStockNow>0)
			{
				al_shopList[i1]=i2;
				i1++;
			}
		}
		//------
		al_shopItemNum=i1;
		
		
		//-----
		int al_temp1;
		
		// Scrolling keeps the cursor between rows 2 and 9 of the view, with the scroll no lower
		// than 0 and no higher than the item count minus 12. With 20 items and the cursor on 19,
		// the scroll becomes 10 and is then limited to 8.
		al_temp1=al_shopItemNum+scrollDownOverInt1-3;
		i1=0;
		al_kasolMaxA=al_shopItemNum;//itemの個数
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			//------
			//ここからスクロール確数値操作
			if(al_kasolNowA+scrollUpOverInt1<al_shopScroll){al_shopScroll=al_kasolNowA+scrollUpOverInt1;}
			else if(al_kasolNowA+scrollDownOverInt1>al_shopScroll){al_shopScroll=al_kasolNowA+scrollDownOverInt1;}
			if(scrollMaxInt1>al_shopScroll){al_shopScroll=scrollMaxInt1;}
			else if(al_temp1<=al_shopScroll){al_shopScroll=al_temp1;}
			//ここまで
			
			
			//activiti
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				
				// Buying needs room for a new item and twice the item's gold value, and twice that
				// value is what is paid.
				if(al_cb.s_charaPC[al_tempPCNum1].cheack_CanGetNewItem())
				{
					//お金

					if(al_cb.s_charaPC[al_tempPCNum1].sav_gold>=2*al_ib.ic[al_shopList[al_kasolNowA]].gold)
					{
						//入手できる個数分ストックを減らす
						if(al_ib.ic[al_shopList[al_kasolNowA]].sav_ShopStockNow<0xfe)
						{
						// Stock of 0xfe or more is not reduced by buying; lower stock drops by one
						// and never below 0.
						al_ib.ic[al_shopList[al_kasolNowA]].sav_ShopStockNow--;
						}
						if(al_ib.ic[al_shopList[al_kasolNowA]].sav_ShopStockNow<0)
						{al_ib.ic[al_shopList[al_kasolNowA]].sav_ShopStockNow=0;}
						
						al_cb.s_charaPC[al_tempPCNum1].sav_gold-=2*al_ib.ic[al_shopList[al_kasolNowA]].gold;
						t1.eil=(eItemList)(al_shopList[al_kasolNowA]);
						al_cb.s_charaPC[al_tempPCNum1].get_NewItem(t1);
					}
					else{phaseCounterIntA=widthFontCount_ElderSlayerUpdate;}//gold
				}
				else{phaseCounterIntA=1000+widthFontCount_ElderSlayerUpdate;}//hp,mp,item
			}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e052_mise1_2);
			al_kasolNowA=returnKasolA1;
			// Leaving empties the list and the scroll so the next visit starts fresh.
			init_shopList();
			al_shopScroll=0;
		}
		//
		phaseCounterIntA--;
		// Counts the message timer down each frame; a value that reaches 1000 from above is cut to
		// 0.
		if(phaseCounterIntA<=0)
		{
			phaseCounterIntA=0;
		}
		else if(phaseCounterIntA>900 & phaseCounterIntA<=1000)
		{
			phaseCounterIntA=0;
		}
	}
	//-------
	private	void	phaseTop_mise1_4()//売却
	{
		int returnKasolA1=1;
		
		bool allEscapeF=false;
		
		// Selling pays the item's gold value, half the buying price. It returns one unit to the
		// shop stock, capped at ShopStockMax, and removes the item; do_trashItem gives the new
		// cursor position.
		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			//決定
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				
				al_cb.s_charaPC[al_tempPCNum1].sav_gold+=
				al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].gold;
				
				al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].sav_ShopStockNow++;
				if(al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].sav_ShopStockNow>=
				al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].ShopStockMax)
				{
					al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].sav_ShopStockNow=
					al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].ShopStockMax;
				}
				
				al_kasolNowA=al_cb.s_charaPC[al_tempPCNum1].do_trashItem(al_kasolNowA);
				
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e052_mise1_2);
			al_kasolNowA=returnKasolA1;
		}
	}
	//------
	private	void phaseTop_mise1_5()//呪い解除
	{
		bool allEscapeF=false;

		int widthFontCount_ElderSlayerUpdate=30;
		int returnKasolA1=2;

		// Curse removal: the cursor item must pass cheackEquipKasolA and be cursed. It costs the
		// item's gold value and removes the item. Too little gold or an unsuitable item starts the
		// same two message timers as buying.
		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			//決定
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(
				al_cb.s_charaPC[al_tempPCNum1].cheackEquipKasolA(al_kasolNowA) && 
				al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].curse
				)
				{
					if(al_cb.s_charaPC[al_tempPCNum1].sav_gold>=al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].gold)
					{
						al_cb.s_charaPC[al_tempPCNum1].sav_gold-=al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].gold;
						
						al_kasolNowA=al_cb.s_charaPC[al_tempPCNum1].do_trashItem(al_kasolNowA);
					}
					else{phaseCounterIntA=widthFontCount_ElderSlayerUpdate;}
				}
				else{phaseCounterIntA=1000+widthFontCount_ElderSlayerUpdate;}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e052_mise1_2);
			al_kasolNowA=returnKasolA1;
		}
		
		phaseCounterIntA--;
		if(phaseCounterIntA<=0)
		{
			phaseCounterIntA=0;
		}
		else if(phaseCounterIntA>900 & phaseCounterIntA<=1000)
		{
			phaseCounterIntA=0;
		}
	}
	//------
	private	void phaseTop_mise1_6()//鑑定
	{
		bool allEscapeF=false;
		int widthFontCount_ElderSlayerUpdate=30;
		int returnKasolA1=3;
		
		// Identify: an unrevealed item costs its gold value and becomes revealed. An item already
		// revealed starts the 1030 timer, and too little gold starts the 30 one.
		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			
			//決定
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(!al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].revealF)
				{
					if(al_cb.s_charaPC[al_tempPCNum1].sav_gold>=al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].gold)
					{
						al_cb.s_charaPC[al_tempPCNum1].sav_gold-=al_ib.ic[(int)al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].eil].gold;
						
						al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA].revealF=true;
					}
					else{phaseCounterIntA=widthFontCount_ElderSlayerUpdate;}
				}
				else{phaseCounterIntA=1000+widthFontCount_ElderSlayerUpdate;}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e052_mise1_2);
			al_kasolNowA=returnKasolA1;
		}
		
		phaseCounterIntA--;
		if(phaseCounterIntA<=0)
		{
			phaseCounterIntA=0;
		}
		else if(phaseCounterIntA>900 & phaseCounterIntA<=1000)
		{
			phaseCounterIntA=0;
		}
	}
	//-----
	int get_ReturnKasolA_SelPCNum()//正確にKasolを戻す！
	{
		// Finds the party slot holding al_tempPCNum1 so the member list reopens on it, or 0 if it
		// is absent. Setting i1 to 100 ends the loop.
		int i1;
		int returnKasolA1=0;
		
		for(i1=0;i1<i_pcTeam.Length;i1++)
		{
			if(al_tempPCNum1==i_pcTeam[i1])
			{
				returnKasolA1=i1;
				i1=100;
			}
		}
		return returnKasolA1;
	}
	private void phaseTop_Status1()
	{
		// Member status: 0 magic (needs a usable spell), 1 equip, 2 pass, 3 identify (Bishop
		// only), 4 use, 5 gather gold, 6 discard, 7 back. The item options need at least one item.
		bool allEscapeF=false;
		int returnKasolA1=get_ReturnKasolA_SelPCNum();

		al_kasolMaxA=8;
		keyAct_kasolA_A();
		
		
		//魔、装、渡、鑑、使、金、捨
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_kasolNowA==0)//魔ほうへ
			{
				if(al_cb.s_charaPC[al_tempPCNum1].cheack_leanMag_canUseAll())
				{
					changePhaseA(ePhase.e202_SelMagic);
					al_kasolNowA=0;
					al_kasolNowB=0;
					set_kasolAB_from_tempKasolMagicSel();
				}
			}
			else if(al_kasolNowA==1)//ソウビ
			{
				if(al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum()>0)
				{
				changePhaseA(ePhase.e211_SelItemEquip);
				al_kasolNowA=0;
				}
			}
			else if(al_kasolNowA==2)
			{
				if(al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum()>0)
				{
				changePhaseA(ePhase.e213_SelItemPass1);
				al_kasolNowA=0;
				}
			}
			else if(al_kasolNowA==3)
			{
				if(al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum()>0 && 
					al_cb.s_charaPC[al_tempPCNum1].sav_ecc==eChaClass.e004_Bishop)
				{
					changePhaseA(ePhase.e216_SelItemSee);
					al_kasolNowA=0;
				}
			}
			else if(al_kasolNowA==4)
			{
				if(al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum()>0)
				{
					changePhaseA(ePhase.e218_SelItemUse1);
					al_kasolNowA=0;
				}
			}
			else if(al_kasolNowA==5)//金銭
			{
				do_OkaneWoAtumeru(al_tempPCNum1);
			}
			else if(al_kasolNowA==6)
			{
				if(al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum()>0)
				{
					changePhaseA(ePhase.e221_SelItemTrash);
					al_kasolNowA=0;
				}
			}
			else//かえる
			{
				allEscapeF=true;
			}
		}
		
		//return
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{allEscapeF=true;}
		if(allEscapeF)
		{
			// Returns to whichever screen opened the status, then resets the return phase to the
			// city.
			changePhaseA(al_tempReturnPhase);
			al_kasolNowA=returnKasolA1;
			al_tempReturnPhase=ePhase.e031_City1;
		}
	}
	//-------------
	void	do_OkaneWoAtumeru(int targetPCNum)
	{
		// Takes each party member's gold through s_pcTeam, zeroes it, and sets targetPCNum's gold
		// to the sum. A target in the party has its own gold counted in that sum.
		int	sumGold1=0;
		int i1;
		for(i1=0;i1<pTeamNum;i1++)
		{
			sumGold1+=s_pcTeam[i1].sav_gold;
			s_pcTeam[i1].sav_gold=0;
		}
		al_cb.s_charaPC[targetPCNum].sav_gold=sumGold1;
	}

	//-------
	private	void keyAct_kasolB_SelMagic()
	{
		// Spell level cursor: left or right steps and wraps, then keeps moving in that direction
		// past levels the character cannot use. It takes at most 20 steps, more than the 14
		// levels. With no key held it searches forward from the current level.
		bool kasolNowBiggerF=true;
		int i1;
		float	al_tempAxis1=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.LR_1P);
		if(al_tempAxis1<-0.5f)//False type=Up
		{
			al_kasolNowB--;
			if(al_kasolNowB<0)
			{
				al_kasolNowB=al_kasolMaxB-1;
			}
			kasolNowBiggerF=false;
		}
		else if(al_tempAxis1>0.5f)//False Do
		{
			al_kasolNowB++;
			if(al_kasolNowB>=al_kasolMaxB)
			{
				al_kasolNowB=0;
			}
			kasolNowBiggerF=true;
		}
		
		if(kasolNowBiggerF)
		{
			for(i1=0;i1<20;i1++)//テキトーに20回
			{
				if(!al_cb.s_charaPC[al_tempPCNum1].cheack_leanMagF_canUseLv((eMagicMPenum)al_kasolNowB))
				{
					al_kasolNowB++;
					if(al_kasolNowB>=al_kasolMaxB)
					{al_kasolNowB=0;}							
				}
				else{i1=2000;}
			}
		}
		else
		{
			for(i1=0;i1<20;i1++)//テキトーに20回
			{
				if(!al_cb.s_charaPC[al_tempPCNum1].cheack_leanMagF_canUseLv((eMagicMPenum)al_kasolNowB))
				{
					al_kasolNowB--;
					if(al_kasolNowB<0)
					{al_kasolNowB=al_kasolMaxB-1;}							
				}
				else{i1=2000;}
			}			
		}
	}
	//------
	private	void phase_SelMagic_KasolAct()
	{
		// Levels 0–6 map to the al_MLv lists and 7–13 to the al_PLv lists. The vertical range is
		// that list's length, and the cursor is clamped into it. Both cursors are saved for
		// set_kasolAB_from_tempKasolMagicSel.
		al_kasolMaxB=14;
		keyAct_kasolB_SelMagic();
		if(al_kasolNowB==0){al_kasolMaxA=al_mcb.al_MLv1.Length;}
		else if(al_kasolNowB==1){al_kasolMaxA=al_mcb.al_MLv2.Length;}
		else if(al_kasolNowB==2){al_kasolMaxA=al_mcb.al_MLv3.Length;}
		else if(al_kasolNowB==3){al_kasolMaxA=al_mcb.al_MLv4.Length;}
		else if(al_kasolNowB==4){al_kasolMaxA=al_mcb.al_MLv5.Length;}
		else if(al_kasolNowB==5){al_kasolMaxA=al_mcb.al_MLv6.Length;}
		else if(al_kasolNowB==6){al_kasolMaxA=al_mcb.al_MLv7.Length;}
		else if(al_kasolNowB==7){al_kasolMaxA=al_mcb.al_PLv1.Length;}
		else if(al_kasolNowB==8){al_kasolMaxA=al_mcb.al_PLv2.Length;}
		else if(al_kasolNowB==9){al_kasolMaxA=al_mcb.al_PLv3.Length;}
		else if(al_kasolNowB==10){al_kasolMaxA=al_mcb.al_PLv4.Length;}
		else if(al_kasolNowB==11){al_kasolMaxA=al_mcb.al_PLv5.Length;}
		else if(al_kasolNowB==12){al_kasolMaxA=al_mcb.al_PLv6.Length;}
		else if(al_kasolNowB==13){al_kasolMaxA=al_mcb.al_PLv7.Length;}
		
		keyAct_kasolA_A();
		if(al_kasolNowA>=al_kasolMaxA){al_kasolNowA=al_kasolMaxA-1;}
		
		al_tempKasolA_MagicSel=al_kasolNowA;
		al_tempKasolB_MagicSel=al_kasolNowB;
		
	}
	
	//-------魔法キャラ単体
	private void phaseTop_SelMagic()
	{
		// Casting from the status screen works only when it was opened from camp
		// (al_tempReturnPhase is e311_Camp1_1_1) and cheack_and_set_Magic accepts the spell for
		// camp use.
		int returnKasolA1=0;
		bool allEscapeF=false;
	
		phase_SelMagic_KasolAct();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_tempReturnPhase==ePhase.e311_Camp1_1_1 && al_cb.s_charaPC[al_tempPCNum1].cheack_and_set_Magic((eMagicMPenum)al_kasolNowB,al_kasolNowA,eMagicUseTiming.e002_camp))
			{
				al_cb.s_charaPC[al_tempPCNum1].al_actA=eChActA.e002_magic;
				// A single-friend spell asks for a target. Any other target type is aimed at the
				// first party member and cast at once.
				if(al_cb.s_charaPC[al_tempPCNum1].get_settedMagicCore1().emt==eMagicTarget.e001_friend_one)
				{
					changePhaseA(ePhase.e203_SelMagicForWho);
					al_kasolNowA=0;
				}else{
					al_cb.s_charaPC[al_tempPCNum1].al_act_tagetNum=i_pcTeam[0];
					do_MagicUseAtCamp(al_cb.s_charaPC[al_tempPCNum1]);
				}
			}
		}
		else if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e201_Status1);
			al_kasolNowA=returnKasolA1;
		}
		
		
		
		//forceReturnToCity
		do_forceReturnCity();
	}
	private	void	do_forceReturnCity()
	{
		// Checked at the end of each magic list frame. Once al_cityReturnF is raised it is
		// cleared, and the city opens with cursor 0 and the status return set to the city.
		if(al_cityReturnF)
		{
			al_cityReturnF=false;
			
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=0;
			al_tempReturnPhase=ePhase.e031_City1;
		}
	}
	//---
	private	void	do_MagicUseAtCamp(charaCore1 cc1User)
	{
		// Starts the prepared action and opens the result screen at step 0; do_ItemUseAtCamp does
		// the same for items.
		cc1User.do_settedBattleActFirst();
		al_BattleActionInt2=0;
		changePhaseA(ePhase.e204_SelMagicResult);
	}
	//---
	private	void	do_ItemUseAtCamp(charaCore1 cc1User)
	{
		cc1User.do_settedBattleActFirst();
		al_BattleActionInt2=0;
		changePhaseA(ePhase.e220_SelItemUse3Result);
	}
	

	//----魔法使用対象決定  動作閲覧兼ねてる
	private	void	phaseCore_SelMagicForWho(ePhase nowP,ePhase reP)
	{
		// Target choice shared by camp magic and items. A stores the chosen member's character
		// index as the target and runs the action; B clears the action and returns to reP.
		// Afterwards the list cursor is restored: the saved spell position for magic,
		// al_tempKasolA for items.
		bool	allEscapeF=false;

		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();


		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			//Mov to Magic
			al_cb.s_charaPC[al_tempPCNum1].al_act_tagetNum=i_pcTeam[al_kasolNowA];
			if(nowP==ePhase.e203_SelMagicForWho)
			{
			do_MagicUseAtCamp(al_cb.s_charaPC[al_tempPCNum1]);
			}
			else{
			do_ItemUseAtCamp(al_cb.s_charaPC[al_tempPCNum1]);
			}
			allEscapeF=true;
		}
		else if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
			al_cb.s_charaPC[al_tempPCNum1].al_actA=eChActA.e000_No;

			changePhaseA(reP);
		}
		if(allEscapeF)
		{
			if(nowP==ePhase.e203_SelMagicForWho){
			set_kasolAB_from_tempKasolMagicSel();
			}else
			{
				al_kasolNowA=al_tempKasolA;
			}
		}
	}
	
	//-----
	private	void phaseTop_SelMagicForWho()
	{
		phaseCore_SelMagicForWho(al_ep,ePhase.e202_SelMagic);
	}
	//----魔法攻撃結果
	private	void	phaseCore_SelMagicResult(ePhase nowP)
	{
		// Plays the action step by step. At counter 0 it runs step al_BattleActionInt2, and when
		// do_settedActSeconds reports the end it returns to the spell or item list. Otherwise the
		// counter waits from 101. It is capped at 5000 but must pass 10101, so only A or B, which
		// jump it to 20000, start the next step.
		int tempTime1=10000;

		bool	allEscapeF=false;
		
		if(phaseCounterIntA==0)//phaseInit
		{
			phaseCounterIntA=101;
			allEscapeF=al_cb.s_charaPC[al_tempPCNum1].do_settedActSeconds(ref al_BattleActionInt2);
			
			if(allEscapeF)
			{
				if(nowP==ePhase.e204_SelMagicResult){
				changePhaseA (ePhase.e202_SelMagic);
				set_kasolAB_from_tempKasolMagicSel();
				}
				else{
				changePhaseA(ePhase.e218_SelItemUse1);
				al_kasolNowA=0;
				}
				al_cb.s_charaPC[al_tempPCNum1].al_actA=eChActA.e000_No;
			}
		}
		else
		{
		
			phaseCounterIntA++;
			if(phaseCounterIntA>5000){phaseCounterIntA=5000;}
			if(al_keyC.get_ButtonDown(eKeyName.A_1P) || al_keyC.get_ButtonDown(eKeyName.B_1P))
			{phaseCounterIntA=tempTime1+10000;}

			if(phaseCounterIntA>101+tempTime1)
			{
			phaseCounterIntA=0;
			al_BattleActionInt2++;
			}
		}
	}
	void phaseTop_SelMagicResult()
	{
		phaseCore_SelMagicResult(al_ep);
	}
	
	//装備
	void phaseTop_SelItemEquip()
	{
		// Equip: A passes the cursor by reference to do_SelItemEquipTop, which may move it.
		int returnKasolA1=1;
		bool allEscapeF=false;

		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			al_cb.s_charaPC[al_tempPCNum1].do_SelItemEquipTop(ref al_kasolNowA);
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		
		}
		
		if(allEscapeF)
		{
			changePhaseA(ePhase.e201_Status1);
			al_kasolNowA=returnKasolA1;
		}
	}
	
	
	//---Pass,trash
	void phaseTop_SelItemPass1()
	{
		// Choose a receiving member other than the giver; its party slot, not its character index,
		// goes to al_tempPCNum2_Target. The screen closes once the giver has no items left.
		int returnKasolA1=2;
		bool allEscapeF=false;

		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{	
			if(i_pcTeam[al_kasolNowA]!=al_tempPCNum1)
			{
				al_tempPCNum2_Target=al_kasolNowA;
				
				changePhaseA(ePhase.e214_SelItemPass2);
				al_kasolNowA=0;
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum()<=0)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
			{
				changePhaseA(ePhase.e201_Status1);
				al_kasolNowA=returnKasolA1;
			}
	}
	//-----------
	void phaseTop_SelItemPass2()
	{
		// Passes the cursor item, and only if the receiver's get_NewItem accepts it is it removed
		// from the giver. B returns with the cursor on the receiver's slot.
		int returnKasolA1=al_tempPCNum2_Target;
		bool allEscapeF=false;
			
		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		if(al_kasolMaxA<=0)
		{allEscapeF=true;}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(al_cb.s_charaPC[i_pcTeam[al_tempPCNum2_Target]].get_NewItem(al_cb.s_charaPC[al_tempPCNum1].sav_having[al_kasolNowA]))
				{
				
				al_kasolNowA=al_cb.s_charaPC[al_tempPCNum1].do_trashItem(al_kasolNowA);
				
				}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
			
		if(allEscapeF)
		{
				changePhaseA(ePhase.e213_SelItemPass1);
				al_kasolNowA=returnKasolA1;
		}
	}
	
	//------
	void phaseTop_SelItemSee()
	{
		// Bishop identification: do_ExpertOpinionItem works on the cursor item and may move the
		// cursor.
		int returnKasolA1=3;
		bool allEscapeF=false;

		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		keyAct_kasolA_A();
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			al_cb.s_charaPC[al_tempPCNum1].do_ExpertOpinionItem(ref al_kasolNowA);
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		
		if(allEscapeF)
		{
			changePhaseA(ePhase.e201_Status1);
			al_kasolNowA=returnKasolA1;
		}
	}
		
	//--------
	//-----アイテム使用
	void phaseTop_SelItemUse1()
	{
		// Camp item use: cheack_and_set_Item prepares the item's action for camp timing and the
		// item index is saved. A single-friend effect asks for a target, while others aim at party
		// slot 0 and run at once.
		magicCore1 t1;
		//---
		int returnKasolA1=4;
		bool allEscapeF=false;

		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(al_cb.s_charaPC[al_tempPCNum1].cheack_and_set_Item(al_kasolNowA,eMagicUseTiming.e002_camp))
				{
					al_tempKasolA=al_kasolNowA;
					
					al_cb.s_charaPC[al_tempPCNum1].al_actA=eChActA.e005_item;
					t1=al_cb.s_charaPC[al_tempPCNum1].get_settedMagicCore1();
					if(t1.emt==eMagicTarget.e001_friend_one)
					{
						changePhaseA(ePhase.e219_SelItemUse2ForWho);
						al_kasolNowA=0;
					}else{
						al_cb.s_charaPC[al_tempPCNum1].al_act_tagetNum=i_pcTeam[0];
						do_ItemUseAtCamp(al_cb.s_charaPC[al_tempPCNum1]);
						
					}
				}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		
		if(allEscapeF)
		{
			changePhaseA(ePhase.e201_Status1);
			al_kasolNowA=returnKasolA1;
		}
	}
	//------
	private	void	phaseTop_SelItemUse2ForWho()
	{
		phaseCore_SelMagicForWho(al_ep,ePhase.e218_SelItemUse1);
	}
	
	private	void phaseTop_SelItemUse3Result()
	{
		phaseCore_SelMagicResult(al_ep);
	}
	//--------
	void phaseTop_SelItemTrash()
	{
		int returnKasolA1=6;
		bool allEscapeF=false;

		al_kasolMaxA=al_cb.s_charaPC[al_tempPCNum1].get_havingItemNum();
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_kasolNowA=al_cb.s_charaPC[al_tempPCNum1].do_trashItem(al_kasolNowA);
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e201_Status1);
			al_kasolNowA=returnKasolA1;
		}
	}
	
	//------
	private bool	cheack_tempChaListA(int ti1,int i1)
	{
		// List filters by code: 1 in the guild, 2 not in the guild, 3
		// cheack_InPartyF_atDungeon_forDungeon, 4 in the guild with health not fine, anything else
		// every character.
		bool returnBool=false;
		if(ti1==1)
		{
			if(al_cb.sCla.get_cc1(i1).cheack_InGirudo())
			{returnBool=true;}
		}
		else if(ti1==2)
		{
			if(!al_cb.sCla.get_cc1(i1).cheack_InGirudo())
			{returnBool=true;}
		}
		else if(ti1==3)
		{
			if(al_cb.sCla.get_cc1(i1).cheack_InPartyF_atDungeon_forDungeon())
			{returnBool=true;}
		}
		else if(ti1==4)
		{
			if(al_cb.sCla.get_cc1(i1).cheack_InGirudo_healthNoOk())
			{returnBool=true;}
		}
		else
		{
			returnBool=true;
		}
		return returnBool;
	}
	private	void update_tempChaListA_Core(int ti1)
	{
		// Rebuilds al_TempChaListA with the character number of each sCla entry that passes the
		// filter, sets the cursor range to the count, and pulls the cursor inside it. With an
		// empty list the cursor becomes -1, so callers check al_kasolMaxA before using it.
		al_TCharListANumMax=0;
		for(int i1=0;i1<al_cb.sCla.get_vNum();i1++)
		{
			if(cheack_tempChaListA(ti1,i1))
			{
				al_TempChaListA[al_TCharListANumMax]=al_cb.sCla.get_chNum(i1);al_TCharListANumMax++;
			}
		}
		al_kasolMaxA=al_TCharListANumMax;

		if(al_kasolNowA>=al_kasolMaxA)
		{
			al_kasolNowA=al_kasolMaxA-1;
		}
	}
	private	void update_tempChaListA_All()
	{
		update_tempChaListA_Core(0);
	}
	private	void update_tempChaListA_InGirudo()
	{
		update_tempChaListA_Core(1);
	}
	private	void update_tempChaListA_DungeonContinue1()
	{
		update_tempChaListA_Core(2);
	}
	private	void update_tempChaListA_Camp1_4_1()
	{
		update_tempChaListA_Core(3);
	}
	private	void update_tempChaListA_kyokai1_1()
	{
		update_tempChaListA_Core(4);
	}
	//-----
	private	void phaseTop_girudo1_1()
	{
		// Adding from the guild: each A appends the chosen character while the party has fewer
		// than six. Reaching six, or B, returns to the guild menu.
		bool allEscapeF=false;
		
		update_tempChaListA_InGirudo();
		if(al_kasolMaxA<=0)
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(pTeamNum<i_pcTeam.Length)
				{
				i_pcTeam[pTeamNum]=al_TempChaListA[al_kasolNowA];
				update_pcTeam();
				pTeamNum++;
				}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum>=i_pcTeam.Length)
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e032_girudo1);
			al_kasolNowA=0;
		}
	}
	//-------
	private	void	phaseTop_DungeonIn1()
	{
		// After 50 frames, enters the dungeon at floor -1 in camp and loads that floor.
		phaseCounterIntA++;
		if(phaseCounterIntA>50)
		{
			changePhaseA(ePhase.e301_Camp1);
			set_floorParam_DangeonIn();
			al_mdm1c.update_Floor(al_nowMCFloor);
		}
	}
	//------
	private	void phaseTop_Dungeon1()
	{
	
		// The all-dead check ends the frame first, then unable members are moved to the back and
		// input moves or turns the party. The encounter roll, autosave and event check compare
		// against the old square before it is updated below.
		if(update_AllDeathCheack()){return;}
		do_cantBattlePC_narabikae();

		
		//key
		keyAct_Mc();
		// B opens camp on the same frame the movement input was handled.
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			al_kasolNowA=0;

			changePhaseA(ePhase.e301_Camp1);
		}
		
		//event,移動するたびに
		if(al_nowMCPosX!=al_oldMCPosX ||
		al_nowMCPosY!=al_oldMCPosY ||
		al_emd!=al_old_emd)
		{
			// Any step or turn rolls for an encounter.
			cheack_encount();
		}
		
		
		//auto save
		if(al_nowMCPosX!=al_oldMCPosX ||
		al_nowMCPosY!=al_oldMCPosY ||
		al_nowMCFloor!=al_oldMCFloor)
		{
			// A change of square or floor, but not a turn, asks for a save, refreshes wall
			// visibility and allows one event check.
			do_AutoSave();
			
			al_mdm1c.update_wallInvisibleF();
			
			al_iventStartF=true;
		}
		
		//最後に更新
		if(
		(al_nowMCPosX!=al_oldMCPosX) || 
		(al_nowMCPosY!=al_oldMCPosY) || 
		(al_nowMCFloor!=al_oldMCFloor) ||
		al_emd!=al_old_emd
		)
		{
			// After any move or turn: "back" takes the previous position and "old" takes the
			// current one. nockBack_McPos uses "back" to undo the last step after a peaceful leave
			// or an escape. Right after init_McPos (old floor 0) "back" stays the square it set.
			if(al_oldMCFloor!=0)
			{
			al_backMCPosX=al_oldMCPosX;
			al_backMCPosY=al_oldMCPosY;
			al_backMCFloor=al_oldMCFloor;
			}
			
			al_oldMCPosX=al_nowMCPosX;
			al_oldMCPosY=al_nowMCPosY;
			al_oldMCFloor=al_nowMCFloor;
			
			al_old_emd=al_emd;
		}
		
		
		
		//mapIvent
		if(al_iventStartF && al_mdm1c.cheack_nowPosIventStartF())
		{
			// An event on the current square starts the event phase and cancels a random encounter
			// rolled this frame.
			al_iventStartF=false;
			//phase遷移
			al_ivb.set_startState();
			changePhaseA(ePhase.e505_Dungeon_IventStart);
			al_kasolNowA=0;
			al_encountMonsF=false;
		}
		
		//---battle start
		if(al_encountMonsF)
		{
			al_encountMonsF=false;
			//phase遷移
			changePhaseA(ePhase.e601_BattleStart_RandomEncount);
			al_kasolNowA=0;
			al_kasolNowB=0;
		}
	}
	
	
	//------
	private	void	cheack_encount()
	{
		// Rolls 0–99, adds 10 after passing a door or 5 otherwise, and meets monsters at 100 or
		// more: 10 in 100 after a door, 5 in 100 otherwise, and none with the debug switch on.
		int	ri1=Random.Range(0,100);
		if(al_doorOpenF){ri1+=10;}
		else{ri1+=5;}
		if(ri1>=100)
		{
			al_encountMonsF=true;
		}
		if(debug_noEncountF){al_encountMonsF=false;}
	}
	//------
	private	void	update_pcTeam()
	{
		// Refreshes the character objects for the used party slots from their indices.
		for(int i1=0;i1<pTeamNum;i1++)
		{
			s_pcTeam[i1]=al_cb.s_charaPC[i_pcTeam[i1]];
		}
	}
	
	//--------・・以下move方面
	public void changePhaseA(ePhase ep_l)
	{
		// Switches phase and zeroes phaseCounterIntA, which phases read as a first-frame mark, a
		// timer or a stage code. Entering the city or the dungeon walking phase also asks for an
		// autosave.
		al_ep=ep_l;
		phaseCounterIntA=0;
		switch(al_ep)
		{
		case ePhase.e031_City1:case ePhase.e501_Dungeon1:do_AutoSave();break;
		}
	}
	private	void	do_AutoSave()
	{
		// Sets al_bsd's save counter to 3 unless the debug switch for autosave is on.
		if(!debug_AutoSaveFalseF)
		{al_bsd.doSaveCount=3;}
	}
	
	private void mcDirectionChangeLR1(ref eMcDirection emd_l,int i1)//変えるだけ
	{
		// Turns by numbering Up 0, Le 1, Do 2, Ri 3 and subtracting i1 with wrap. Right (1) turns
		// Up to Ri and Ri to Do; left (-1) turns Up to Le.
		int	direction1;
		switch(emd_l)
		{
		case eMcDirection.e001_Up:	direction1=0;	break;
		case eMcDirection.e002_Le:	direction1=1;	break;
		case eMcDirection.e003_Do:	direction1=2;	break;
		default:							direction1=3;	break;
		}
		
		direction1-=i1;
		if(direction1>3){direction1=0;}
		else if(direction1<0){direction1=3;}
		int direction2=direction1;
		
		switch(direction2)
		{
		case 0:	emd_l=eMcDirection.e001_Up;	break;
		case 1:	emd_l=eMcDirection.e002_Le;	break;
		case 2:	emd_l=eMcDirection.e003_Do;	break;
		default:	emd_l=eMcDirection.e004_Ri;	break;
		}
	}
	//--
	private mapDatCore get_McMovCC(bool frontGoF,int x1,int y1)
	{
		// Returns the wall between the current square and the next one in the move direction.
		// s_mapDC1UD[x,y] is the wall on the upper side of square (x,y) and s_mapDC1LR[x,y] the
		// one on its left, so stepping down or right reads index y+1 or x+1. Moving backward reads
		// the wall on the opposite side.
		mapDatCore t1=al_mdm1c.s_mapDC1UD[x1,y1];
		
		int i1=1;
		if(!frontGoF){i1=-1;}
		int i4=1;
		switch(al_emd)
		{
		case eMcDirection.e001_Up:
		{
			if(frontGoF){t1=al_mdm1c.s_mapDC1UD[x1,y1];}
			else{t1=al_mdm1c.s_mapDC1UD[x1,y1+1];}
			
			i4=-1;	y1+=i1*i4;
		}
		break;
		case eMcDirection.e003_Do:
		{
			if(frontGoF){t1=al_mdm1c.s_mapDC1UD[x1,y1+1];}
			else{t1=al_mdm1c.s_mapDC1UD[x1,y1];}
			
			y1+=i1*i4;
		}
		break;
		
		case eMcDirection.e002_Le:
		{
			if(frontGoF){t1=al_mdm1c.s_mapDC1LR[x1,y1];}
			else{t1=al_mdm1c.s_mapDC1LR[x1+1,y1];}
			
			i4=-1;	x1+=i1*i4;
		}
		break;
		case eMcDirection.e004_Ri:
		{
			if(frontGoF){t1=al_mdm1c.s_mapDC1LR[x1+1,y1];}
			else{t1=al_mdm1c.s_mapDC1LR[x1,y1];}
			
			x1+=i1*i4;
		}
		break;
		}
		
		return t1;
		
	}
	//----
	private eWallType	cheack_McMovC1(bool frontGoF,int x1,int y1)
	{
		eWallType	tempEwt=eWallType.e000_Err;
		tempEwt=get_McMovCC(frontGoF,x1,y1).al_ewt;
		
		return tempEwt;
	}
	private bool cheack_McMovTT(bool frontGoF,int x1,int y1,bool kickF,ref bool keyDoorF)
	{
		bool	rtBool=false;
		// A walk uses the plain check; an A press uses the door-aware one.
		if(!kickF){rtBool=cheack_McMovT1(frontGoF,x1,y1);}
		else{rtBool=cheack_McMovT2(frontGoF,x1,y1,ref keyDoorF);}
		return rtBool;
	}
	private bool	cheack_McMovT1(bool frontGoF,int x1,int y1)
	{
		// Walking passes only open walls and never counts as passing a door.
		al_doorOpenF=false;
		eWallType t1=cheack_McMovC1(frontGoF,x1,y1);
		switch(t1)
		{
		case eWallType.e001_No:return true;
		}
		return false;
	}
	private bool	cheack_McMovT2(bool frontGoF,int x1,int y1,ref bool keyDoorF)
	{
		// On an A press, open walls pass without the door mark, and doors and invisible doors pass
		// with it. A key door passes only if someone carries its key item; otherwise keyDoorF
		// reports the missing key. One-way walls pass by facing: e011 only facing down or right,
		// e012 only facing up or left.
		bool	rtBool=false;
		al_doorOpenF=true;
		keyDoorF=false;
		mapDatCore tmdc=get_McMovCC(frontGoF,x1,y1);
		
		eWallType t1=tmdc.al_ewt;
		switch(t1)
		{
		
		case eWallType.e001_No:
			al_doorOpenF=false;
			rtBool=true;
			break;
		
		
		
		case eWallType.e003_Door:
		case eWallType.e021_InvisibleDoor:
		{
			rtBool=true;
		}
		break;
		
		case eWallType.e101_KeyDoor:
		{
			if(al_cb.cheack_doYouHaveTheItem_party(tmdc.al_need_keyOpenItem))
			{
				al_doorOpenF=true;
				rtBool=true;
			}
			else
			{
				al_doorOpenF=false;
				keyDoorF=true;
				rtBool=false;
			}
		}
		break;
		
		
		
		
		//一方通行
		
		case eWallType.e011_GofULtDR:
		{
			if(al_emd==eMcDirection.e003_Do || al_emd==eMcDirection.e004_Ri)
			{
				rtBool=true;
				
			}
		}
		break;
		
		case eWallType.e012_GofDRtUL:
		{
			if(al_emd==eMcDirection.e001_Up || al_emd==eMcDirection.e002_Le)
			{
				rtBool=true;
			}
		}
		break;
		
		}
		return rtBool;
	}
	
	//-------
	private void getMcMovC1(bool frontGoF,ref int x1,ref int y1)
	{
		// Applies one step: up lowers y, down raises it, left lowers x, right raises it; moving
		// backward reverses the sign.
		int	i1=1;
		if(!frontGoF){i1=-1;}
		int	i2=1;
		
		switch(al_emd)
		{
		case eMcDirection.e001_Up:
		{
			i2=-1;	y1=y1+i1*i2;
		}
		break;
		case eMcDirection.e003_Do:
		{
			y1=y1+i1*i2;
		}
		break;
		
		case eMcDirection.e002_Le:
		{
			i2=-1;	x1=x1+i1*i2;
		}
		break;
		case eMcDirection.e004_Ri:
		{
			x1=x1+i1*i2;
		}
		break;
		}
	}
	//------
	
	//------
	private void mcMov(bool frontGoF,bool kickF)
	{
		// Moves one square if the wall allows it, otherwise shows the bump screen. ouchB is used
		// when a key door lacked its key.
		int currentX1;
		int currentY1;
		bool doorOpenChackF=false;//鍵の扉かどうかのtemp

		currentX1=al_nowMCPosX;
		currentY1=al_nowMCPosY;
		
		if(cheack_McMovTT(frontGoF,currentX1,currentY1,kickF,ref doorOpenChackF))
		{
			getMcMovC1(frontGoF,ref currentX1,ref currentY1);
			
			al_nowMCPosX=currentX1;
			al_nowMCPosY=currentY1;
		}
		else
		{
		if(!doorOpenChackF){changePhaseA(ePhase.e503_Dungeon_ouchA);}
		else{changePhaseA(ePhase.e504_Dungeon_ouchB);}
		}
	}
	//
	
	private	void keyAct_Mc()
	{
		float al_axisStr;
		bool allEscapeF;
		// Handles one action per frame, in priority order: A steps forward through doors, then up
		// or down walks forward or back, then left or right turns. Every movement attempt, blocked
		// or not, counts as a move for the light counter and for poison.
		bool moveF=false;
		
		//kick
		allEscapeF=false;
		bool	kickF=false;
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))//move
		{
			kickF=true;
			mcMov(true,kickF);
			allEscapeF=true;
			moveF=true;
		}
		kickF=false;
		
		//Direction
		if(!allEscapeF)
		{
		al_axisStr=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.UD_1P);
		if(al_axisStr>0.5f)
		{
			mcMov(true,kickF);
			allEscapeF=true;
			moveF=true;
		}
		else if(al_axisStr<-0.5f)
		{
			mcMov(false,kickF);
			allEscapeF=true;
			moveF=true;
		}
		}
		if(!allEscapeF)
		{
		al_axisStr=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.LR_1P);
		if(al_axisStr>0.5f)
		{
			mcDirectionChangeLR1(ref al_emd,1);
			allEscapeF=true;
		}
		else if(al_axisStr<-0.5f)
		{
			mcDirectionChangeLR1(ref al_emd,-1);
			allEscapeF=true;
		}
		}
		if(moveF)
		{
			// The light counter falls by one per move only while it is between 1 and 256; larger
			// values stay as they are.
			if(al_eternalLightBounus>0 && al_eternalLightBounus<=256){al_eternalLightBounus--;}
			
			//動きの時だけ
			do_poisonDamage();
		}
	}
	//----
	private	void do_poisonDamage()
	{
		// Each poisoned member loses 1 HP; this runs on each move and at the end of each battle
		// turn.
		for(int i1=0;i1<pTeamNum;i1++)
		{
			if(al_cb.s_charaPC[i_pcTeam[i1]].sav_health==eHealth.e002_poison)
			{
				al_cb.s_charaPC[i_pcTeam[i1]].addHpNow_LiveHealthOk(-1);
			}
		}
	}
	//------
	private	void	update_MCCamPos()
	{
		Vector3	mcPos1,mcAngle1;
		// Squares are 2 units apart, with map x to the right and map y turned into -z. The camera
		// sits at height 1, 1.1 units from the square's centre opposite the facing, turned 0, 270,
		// 180 or 90 degrees. Square (3,4) facing up gives position (6, 1, -9.1).
		float sizeF=1.1f;
		mcPos1.y=1f;
		mcPos1.x=al_nowMCPosX*2;
		mcPos1.z=-al_nowMCPosY*2;
		
		mcAngle1.x=0f;
		mcAngle1.z=0f;
		mcAngle1.y=0f;
		switch(al_emd)
		{
		case eMcDirection.e001_Up:
		mcPos1.z-=sizeF;
		break;
		case eMcDirection.e002_Le:
		mcPos1.x+=sizeF;
		mcAngle1.y=270f;
		break;
		case eMcDirection.e003_Do:
		mcPos1.z+=sizeF;
		mcAngle1.y=180f;
		break;
		case eMcDirection.e004_Ri:
		mcPos1.x-=sizeF;
		mcAngle1.y=90f;
		break;
		}
		
		set_o_Cam.transform.localPosition=mcPos1;
		set_o_Cam.transform.localEulerAngles=mcAngle1;
	}
	//two,one
	private void phaseTop_Dungeon_ouch()
	{
		// Bump screen: returns to walking after 30 frames, or at once on any direction or button.
		float axisU1;
		bool allEscapeF=false;
		
		phaseCounterIntA++;
		
		axisU1=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.UD_1P);
		if(axisU1>0.5f || axisU1<-0.5f)
		{
			allEscapeF=true;
		}
		axisU1=al_keyC.get_AxisStayDiscrete_TypeA(eAxisName.LR_1P);
		if(axisU1>0.5f || axisU1<-0.5f)
		{
			allEscapeF=true;
		}
		if(al_keyC.get_ButtonDown(eKeyName.A_1P) || al_keyC.get_ButtonDown(eKeyName.B_1P))
			{
				allEscapeF=true;
			}
		if(allEscapeF)
		{
			phaseCounterIntA=1000;
		}
		if(phaseCounterIntA>30)
		{
			changePhaseA(ePhase.e501_Dungeon1);
		}
	}
	//-------
	void	phaseTop_Dungeon_IventStart()
	{
		//これで実行
		al_ivb.updating();
		////ここで強制移行なのは最初だけ
		if(al_ep==ePhase.e505_Dungeon_IventStart)
		{
			// Written directly rather than through changePhaseA, so the counter is not reset and
			// no save is asked for. The check keeps a phase that updating has set itself.
			al_ep=ePhase.e506_Dungeon_IventPlay1;
		}
	}
	//--
	void	phaseTop_Dungeon_IventPlay1()
	{
		//これで実行
		al_ivb.updating();
		
		// Inputs go to the event box only for the controls it has asked for.
		if(al_ivb.al_useF_kasolA)
		{
			keyAct_kasolA_A();
		}
		
		if(al_ivb.al_useF_buttonA)
		{
			al_ivb.al_state_buttonA=al_keyC.get_ButtonDown(eKeyName.A_1P);
		}
		if(al_ivb.al_useF_buttonB)
		{
			al_ivb.al_state_buttonB=al_keyC.get_ButtonDown(eKeyName.B_1P);
		}
		
		
	}
	
	//-----------
	
	//phase_Start
	private void phaseTop_Camp1()
	{
		// Camp menu: 0 status, 1 reorder, 2 return to town, 3 gather members, 4 remove a member
		// (needs two or more), 5 or B back to walking. al_iventStartF is raised every frame, so
		// leaving camp checks the current square for an event again.
		do_cantBattlePC_narabikae();
		al_iventStartF=true;
		int i1;
		bool allEscapeF=false;
		
		//--------------
		al_kasolMaxA=6;
		keyAct_kasolA_A();
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_kasolNowA==0)
			{
				changePhaseA(ePhase.e311_Camp1_1_1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==1)
			{
				//backupPcTeamNo and init
				for(i1=0;i1<pTeamNum;i1++)
				{
					// Reorder: the party is copied to i_temp_pcTeam and emptied, and
					// phaseTop_Camp1_2_1 rebuilds it in the order members are picked.
					i_temp_pcTeam[i1]=i_pcTeam[i1];
				}
				p_temp_TeamNum=pTeamNum;
				pTeamNum=0;
				
				
				
				changePhaseA(ePhase.e321_Camp1_2_1);
				al_kasolNowA=0;
			}
			else if(al_kasolNowA==2)
			{
				changePhaseA(ePhase.e331_Camp1_3_1);
				// The return-to-town question opens with the cursor on 1, the choice that stays in
				// camp.
				al_kasolNowA=1;
			}
			else if(al_kasolNowA==3)
			{
				changePhaseA(ePhase.e341_Camp1_4_1);
				al_kasolNowA=0;
				
			}
			else if(al_kasolNowA==4)
			{
				if(pTeamNum>1){changePhaseA(ePhase.e351_Camp1_5_1);al_kasolNowA=0;}
			}
			else
			{
			allEscapeF=true;
			}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			al_kasolNowA=0;
			changePhaseA(ePhase.e501_Dungeon1);
		}
	}
	private	void phaseTop_Camp1_1_1()
	{
		int returnKasolA1=0;
		
		
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			al_tempPCNum1=i_pcTeam[al_kasolNowA];
			al_tempReturnPhase=ePhase.e311_Camp1_1_1;
			al_kasolNowA=0;
			changePhaseA(ePhase.e201_Status1);
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum<=0)
		{
			changePhaseA(ePhase.e301_Camp1);
			al_kasolNowA=returnKasolA1;
		}
	}
	
	
	private	void	phaseTop_Camp1_2_1()
	{
		int i1;
		int returnKasolA1=1;
		
		al_kasolMaxA=p_temp_TeamNum;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			// Appends the picked member to the party and closes the gap in the backup list; from
			// [A,B,C], picking B, then A, then C gives [B,A,C]. When the backup list is empty, the
			// camp menu reopens and unable members are moved to the back.
			i_pcTeam[pTeamNum]=i_temp_pcTeam[al_kasolNowA];
			for(i1=al_kasolNowA;i1<p_temp_TeamNum-1;i1++)
			{
				i_temp_pcTeam[i1]=i_temp_pcTeam[i1+1];
			}
			p_temp_TeamNum--;
			pTeamNum++;
			if(p_temp_TeamNum-1<=al_kasolNowA)
			{
				al_kasolNowA=p_temp_TeamNum-1;
			}
			
			if(p_temp_TeamNum<=0)
			{
				al_kasolNowA=returnKasolA1;
				changePhaseA(ePhase.e301_Camp1);
				do_cantBattlePC_narabikae();
			}
		}
		
		
	}
	//--------
	private	void phaseTop_Camp1_3_1()
	{
		int returnKasolA1=2;

		bool allEscapeF=false;
		
		al_kasolMaxA=2;
		keyAct_kasolA_A();
		
		
		//activity
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			// 1 stays in camp; 0 empties the party and goes to the city.
			if(al_kasolNowA==1)
			{
				allEscapeF=true;
			}
			else
			{
				pTeamNum=0;
				changePhaseA(ePhase.e031_City1);
				al_kasolNowA=0;
			}
		}
		
		//return
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e301_Camp1);
			al_kasolNowA=returnKasolA1;
		}
	}
	
	//------
	private	void phaseTop_Camp1_4_1()
	{
		int i1=0;
		
		// Adds characters for whom cheack_InPartyF_atDungeon_forDungeon holds, up to six. That
		// check is repeated at the moment of adding.
		update_tempChaListA_Camp1_4_1();
		keyAct_kasolA_A();
		
		//決定
		if(al_keyC.get_ButtonDown(eKeyName.A_1P) && al_kasolMaxA>0)
		{
			i1=al_TempChaListA[al_kasolNowA];
			if(pTeamNum<i_pcTeam.Length && al_cb.s_charaPC[i1].cheack_InPartyF_atDungeon_forDungeon())
			{
				i_pcTeam[pTeamNum]=i1;
				update_pcTeam();
				pTeamNum++;
			}
		}
		//return
		if(al_keyC.get_ButtonDown(eKeyName.B_1P) || pTeamNum>=i_pcTeam.Length)
		{
			changePhaseA(ePhase.e301_Camp1);
			al_kasolNowA=3;
		}
	}
	//------
	private	void	do_deathPC_hazusu()
	{
		// Removes every member that fails cheack_canBattle. After each removal i1 is set to -1, so
		// the scan restarts from slot 0.
		for(int i1=0;i1<pTeamNum;i1++)
		{
			if(!al_cb.s_charaPC[i_pcTeam[i1]].cheack_canBattle())
			{
				for(int i2=i1;i2<pTeamNum-1;i2++)
				{
					i_pcTeam[i2]=i_pcTeam[i2+1];
				}
				pTeamNum--;
				update_pcTeam();
				i1=-1;//調整繰り返し
			}
		}
	}
	
	private	void	do_cantBattlePC_narabikae()
	{
		// Stable split: members passing cheack_canBattle come first and the rest after, each group
		// in its old order. [a able, b down, c able] becomes [a, c, b].
		int[] temp1=new int[i_pcTeam.Length];
		int i1;
		int pointerNum1=0;
		
		i1=0;
		while(i1<pTeamNum){	if(al_cb.s_charaPC[i_pcTeam[i1]].cheack_canBattle()){temp1[pointerNum1]=i_pcTeam[i1];pointerNum1++;}
		i1++;}
		i1=0;
		while(i1<pTeamNum){	if(!al_cb.s_charaPC[i_pcTeam[i1]].cheack_canBattle()){temp1[pointerNum1]=i_pcTeam[i1];pointerNum1++;}
		i1++;}
		
		i1=0;
		while(i1<pTeamNum){	i_pcTeam[i1]=temp1[i1];	i1++;}
		
	}
	
	private	void phaseTop_Camp1_5_1()
	{
		bool allEscapeF=false;

		
		do_deathPC_hazusu();
		
		if(pTeamNum>1){allEscapeF=true;}
		do_nakamawohazusu(4,ePhase.e301_Camp1 ,allEscapeF);
	}
	//------
	//---BGM
	//city
	void	do_playBGM_City()
	{
		// Each BGM helper hands one track to soundCont. The intro variant is used everywhere
		// except the dungeon walking phase, which uses the midst variant.
		set_sc.playBGM_Intro(eBgmName.eBN0001_city);
	}
	//dangeon
	private	void	do_playBGM_Dangeon_Intro()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0002_dangeon);
	}
	private	void	do_playBGM_Dangeon_Midst()
	{
		set_sc.playBGM_Midst(eBgmName.eBN0002_dangeon);
	}
	//battle1
	public	void	do_playBGM_Battle()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0003_battle);
	}
	private	void	do_playBGM_Win()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0004_win);
	}
	//battle2
	public	void	do_playBGM_BossBattle()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0005_bossBattle);
	}
	//battle3
	public	void	do_playBGM_LastBattle()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0006_lastBattle);
	}
	//title
	private	void	do_playBGM_Title()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0007_title);
	}
	//ending
	private	void	do_playBGM_Ending()
	{
		set_sc.playBGM_Intro(eBgmName.eBN0008_ending);
	}
	
	//----------
	public void set_showText_BattleAction1(string str_l)
	{
		// Stores a battle message and raises the update flag.
		al_showText_BattleAction1=str_l;
		al_TextUpdateF_BattleAction1=true;
	}
	public	string get_showText_BattleAction1()
	{
		// Returns an empty string on the first read after a set and the stored text on later
		// reads, clearing the flag each time. A set followed by a get gives an empty string; the
		// next get gives the text.
		string	rtString=string.Empty;
		if(!al_TextUpdateF_BattleAction1)
		{
			rtString=al_showText_BattleAction1;
		}
		al_TextUpdateF_BattleAction1=false;
		return rtString;
	}
	private void phaseCore_BattleStart_Core()
	{
		// Resets the cursors and escape state and clears stored actions at the start of each
		// battle.
		al_kasolNowA=0;
		al_kasolNowB=0;

		al_escapeComandCount=0;
		al_escapeSuccessF=false;
		
		do_turnEnd();
	}
	private void phaseTop_BattleStart_RandomEncount()
	{
		// Random battle: the friendly roll is on, escape is allowed and the monsters come from the
		// random-encounter loader. The event box flag that switches off a square after a win is
		// cleared.
		phaseCore_BattleStart_Core();

		al_randomEncountF=true;
		al_escapePossibleF=true;
		
		//setState
		changePhaseA(ePhase.e602_BattleYuukouteki);
		
		al_mob.loadMons_forRandomEncountT();
	
		//reset-dodoff
		al_ivb.al_doOffF_doFlug_atBattleEnd=false;
	}
	
	private void phaseTop_BattleStart_BurialChamber()
	{
		// Burial chamber battle: no friendly roll and the same monster loader, and the event box's
		// end-of-battle flag is not cleared here.
		phaseCore_BattleStart_Core();
		
		al_randomEncountF=false;
		al_escapePossibleF=true;
		
		//setState
		changePhaseA(ePhase.e602_BattleYuukouteki);
		
		al_mob.loadMons_forRandomEncountT();
		
	}
	
	private void phaseTop_BattleStart_Ivent()
	{
		// Event battle: no friendly roll, with the monsters from the event loader.
		phaseCore_BattleStart_Core();
		
		al_randomEncountF=false;
		al_escapePossibleF=true;
		
		//setState
		changePhaseA(ePhase.e602_BattleYuukouteki);
		
		al_mob.loadMons_forIventT();
	}
	
	//遭遇ルーチン繰り返しnarabikae
	private	void	set_InBattle_narabikae_forBattle()
								{int i2;
								// Saves the party order at the encounter and moves unable members
								// back. do_InBattle_narabikae_forBattle restores that saved order
								// and sorts again, so each command frame starts from the same base
								// order.
								for(i2=0;i2<i_pcTeam.Length;i2++)
								{i_temp_pcTeam[i2]=i_pcTeam[i2];}
								do_cantBattlePC_narabikae();}
	private	void	do_InBattle_narabikae_forBattle()
								{int i2;
								for(i2=0;i2<i_pcTeam.Length;i2++)
								{i_pcTeam[i2]=i_temp_pcTeam[i2];}
								do_cantBattlePC_narabikae();}
								
	//--
	private	void phaseTop_BattleYuukouteki()
	{
		// Opening of the encounter. On the first frame a random battle has a 10-in-100 chance (10
		// plus 0–99 reaching 100) of a friendly meeting, marked by counter -1000. Normally the
		// counter runs from 0 to 50 before the command screen opens, or A opens it sooner. A
		// friendly meeting climbs to -990 over 10 frames, then offers 0 to part, which ends the
		// battle and steps back, or 1 to fight.
		int i1=0;
		bool allEscapeF=false,yuukoutekiOKF=false,escapeChack2=false;
		//initialize
		if(phaseCounterIntA==0){
			if(al_randomEncountF){
			i1=10+Random.Range(0,100);
			if(i1>=100)
			{
				phaseCounterIntA=-1000;
			}
			}
				set_InBattle_narabikae_forBattle();
				
		}
		//---main
		if(phaseCounterIntA>=50)//中間値からの戦闘突入etc
		{
			allEscapeF=true;
		}
		else if(phaseCounterIntA>=0)
		{
			phaseCounterIntA++;
		}
		else if(phaseCounterIntA>=-990)//異常負の値から、遭遇時の地点へ。
		{
			al_kasolMaxA=2;
			keyAct_kasolA_A();
			escapeChack2=true;
		}
		else{phaseCounterIntA++;}
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			allEscapeF=true;
		}
		
		if(allEscapeF)
		{
			if(escapeChack2)
			{
				if(al_kasolNowA==0)
				{
					do_battleEnd_Yuukouteki();
				}
				else
				{
					yuukoutekiOKF=true;
				}
			}
			else
			{
				yuukoutekiOKF=true;
			}
		}
		
		if(yuukoutekiOKF)
		{
			//phase遷移
			changePhaseA(ePhase.e603_BattleComandSel1);
			al_kasolNowA=0;
			al_kasolNowB=0;
			al_temp_pTeamNowNum=0;
		}
	}
	
	private void phaseTop_BattleComandSel1()
	{
		// When every party slot has a command, the action phase starts with slot 0.
		if(al_temp_pTeamNowNum>=i_pcTeam.Length || al_temp_pTeamNowNum>=pTeamNum)
		{
			al_temp_pTeamNowNum=0;
			changePhaseA(ePhase.e621_BattleAction1);
			al_kasolNowA=0;
			return;
		}
		
		//アクションは　ファイト・マジック・ディスペル・ディフェンス・アイテム・エスケープ・やりなおし
		al_tempPCNum1=i_pcTeam[al_temp_pTeamNowNum];
	
		int i1;
		bool	tempEscapeF=false;
		
		// Builds the commands this member may use, in a fixed order. Defence is always offered,
		// and back only after the first member. A first member that can fight and use items but
		// cannot cast or dispel, with escape allowed, gets [0,3,4,5], so cursor 2 means item.
		al_iAtcKasolNum=0;
		if(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_BattleAct_FightCanUse(al_temp_pTeamNowNum))
			{al_iAtcKasolBox[al_iAtcKasolNum]=0;al_iAtcKasolNum++;}//Fight
		if(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_leanMag_canUseAll())
			{al_iAtcKasolBox[al_iAtcKasolNum]=1;al_iAtcKasolNum++;}//Magic
		if(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_BattleAct_DispelCanUse())
			{al_iAtcKasolBox[al_iAtcKasolNum]=2;al_iAtcKasolNum++;}//Dispel
		al_iAtcKasolBox[al_iAtcKasolNum]=3;al_iAtcKasolNum++;//Defence
		if(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_BattleAct_ItemCanUse())
			{al_iAtcKasolBox[al_iAtcKasolNum]=4;al_iAtcKasolNum++;}//Item
		if(al_escapePossibleF)
			{al_iAtcKasolBox[al_iAtcKasolNum]=5;al_iAtcKasolNum++;}//Escape
		if(al_temp_pTeamNowNum>0)
			{al_iAtcKasolBox[al_iAtcKasolNum]=6;al_iAtcKasolNum++;}//back
		
		// On every frame the party order is reset from the encounter order and sorted again.
		do_InBattle_narabikae_forBattle();
		
		al_kasolMaxA=al_iAtcKasolNum;
		keyAct_kasolA_A();
		////----------
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			{
				if(al_iAtcKasolBox[al_kasolNowA]==0)
				{
					al_caa=eChActA.e001_fight;
					changePhaseA(ePhase.e604_BattleComandSel1_1_1);
					al_kasolNowA=0;
				}
				else if(al_iAtcKasolBox[al_kasolNowA]==1)
				{
					{
						changePhaseA(ePhase.e605_BattleComandSel1_2_1);
						al_tempKasolA_BattleComandSel1=al_kasolNowA;
						
						set_kasolAB_from_tempKasolMagicSel();
					}
				}
				else if(al_iAtcKasolBox[al_kasolNowA]==2)
				{
					al_caa=eChActA.e003_dispel;
					changePhaseA(ePhase.e604_BattleComandSel1_1_1);
					al_kasolNowA=0;
				}
				else if(al_iAtcKasolBox[al_kasolNowA]==3)
				{
					al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_actA=eChActA.e004_defense;
					//phase遷移はこの中で
					do_BattleComandNextPass1();
				}
				else if(al_iAtcKasolBox[al_kasolNowA]==4)
				{
					{
						changePhaseA(ePhase.e607_BattleComandSel1_4_1);
						al_tempKasolA_BattleComandSel1=al_kasolNowA;
						al_kasolNowA=0;
					}
				}
				else if(al_iAtcKasolBox[al_kasolNowA]==5)
				{
					al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_actA=eChActA.e006_escape;
					//phase遷移はこの中で
					do_BattleComandNextPass1();
				}
				else if(al_iAtcKasolBox[al_kasolNowA]==6)
				{
					tempEscapeF=true;
				}
			}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			tempEscapeF=true;
		}
		
		
		if(tempEscapeF && al_temp_pTeamNowNum>0)
			{
				//phase遷移はこの中で
				al_temp_pTeamNowNum-=2;
				// With the -2 above, the +1 in do_BattleComandNextPass1 lands on the previous
				// member, whose command is then cleared; from slot 2 it returns to slot 1.
				do_BattleComandNextPass1();
				al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_actA=eChActA.e000_No;
			}
		
		//戦えないものは除外
		if(al_temp_pTeamNowNum>=i_pcTeam.Length || al_temp_pTeamNowNum>=pTeamNum){return;}
		// Skips members that cannot battle, clearing their command, until an able member or the
		// end of the party is reached.
		for(i1=0;i1<i_pcTeam.Length;i1++)
		{
			if(!al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_canBattle())
			{
				al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_actA=eChActA.e000_No;
				al_temp_pTeamNowNum++;
			}
			if(al_temp_pTeamNowNum>=i_pcTeam.Length || al_temp_pTeamNowNum>=pTeamNum)
			{i1=i_pcTeam.Length+1;}
		}
	}
	private	void	do_battleEnd_core()
	{
		// Shared battle exit: back to walking, cursors reset, stored actions cleared, and
		// set_battleEndReset called on every character.
		changePhaseA(ePhase.e501_Dungeon1);
		al_kasolNowA=0;
		al_kasolNowB=0;
		do_turnEnd();
		do_chBattleEndReset();
	}
	//--
	private	void	do_battleEnd_Yuukouteki()
	{
		// Parting peacefully also puts the party back on the square before the step that met the
		// monsters.
		do_battleEnd_core();
		
		al_escapeSuccessF=false;
		nockBack_McPos();
	}
	//--
	private	void	do_battleEnd_Win()
	{
		// After a win, if the event box asked for it, the current square's doFlug is turned off
		// and do_doFlugOff_sameBurialChamber is called.
		do_battleEnd_core();
		
		if(al_ivb.al_doOffF_doFlug_atBattleEnd)
		{
			al_mdm1c.get_nowMapDatCore2().doFlug=false;//do - off
			al_ivb.do_doFlugOff_sameBurialChamber();
		}
	}
	
	//--
	private	void	do_battleEnd_escape()
	{
		al_escapeSuccessF=false;
		do_battleEnd_core();
		nockBack_McPos();
	}
	//-
	private	void	do_BattleComandNextPass1()
	{
		// Moves command entry to the next party slot and reopens the command screen at the top.
		changePhaseA(ePhase.e603_BattleComandSel1);
		al_kasolNowA=0;
		al_temp_pTeamNowNum++;
	}
	
	//-----
	private void
	phaseTop_BattleComandSel1_1_1()
	{
		// Target group for fight or dispel: lists the groups with living enemies and stores the
		// chosen group as the target. B returns to the command screen with the cursor on 0 for
		// fight or 2 for dispel.
		int returnKasolA1=0;
		switch(al_caa)
		{
		case eChActA.e001_fight:	{returnKasolA1=0;}break;
		case eChActA.e003_dispel:	{returnKasolA1=2;}break;
		}
		
		//チーム生成
		eTeamNum=0;
		for(int i1=0;i1<i_ecTeam.Length;i1++)
		{
			if(al_mob.s_monC1[i1].get_enemyNumNow()>0)
			{
				i_ecTeam[eTeamNum]=i1;eTeamNum++;
			}
		}
		
		al_kasolMaxA=eTeamNum;
		keyAct_kasolA_A();
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			//act
			al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_actA=al_caa;
			al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_act_tagetNum=i_ecTeam[al_kasolNowA];
			//phase遷移はこの中で
			do_BattleComandNextPass1();
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			changePhaseA(ePhase.e603_BattleComandSel1);
			al_kasolNowA=returnKasolA1;
		}
	}
	
	//------
	private	void set_kasolAB_from_tempKasolMagicSel()
	{
		// Restores the spell list cursors from the saved values, clamping the level to 0..13 and
		// the slot to the size of that level's list. A saved slot 5 on a level with three spells
		// becomes 2.
		magicCore1[] magC1;
		int	matoMax1=14;
		
		if(al_tempKasolB_MagicSel<0){al_tempKasolB_MagicSel=0;}
		else if(al_tempKasolB_MagicSel>=matoMax1){al_tempKasolB_MagicSel=matoMax1-1;}
		magC1=al_mcb.get_MagicCore2((eMagicMPenum)al_tempKasolB_MagicSel);
		matoMax1=magC1.Length;
		//------
		if(al_tempKasolA_MagicSel<0){al_tempKasolA_MagicSel=0;}
		else if(al_tempKasolA_MagicSel>=matoMax1){al_tempKasolA_MagicSel=matoMax1-1;}
		al_kasolNowA=al_tempKasolA_MagicSel;
		al_kasolNowB=al_tempKasolB_MagicSel;
	}
	private	void phaseTop_BattleComandSel1_2_1()
	{
		// Spell choice in battle; a spell accepted for battle timing moves on to choosing its
		// target.
		int returnKasolA1=al_tempKasolA_BattleComandSel1;
		
		bool allEscapeF=false;
		
		phase_SelMagic_KasolAct();
		//決定!
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			if(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_and_set_Magic((eMagicMPenum)al_kasolNowB,al_kasolNowA,eMagicUseTiming.e001_Battle))
			{
				changePhaseA(ePhase.e606_BattleComandSel1_2_2);
				al_kasolNowA=0;
				return;
			}
		}
		else if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
		{
			changePhaseA(ePhase.e603_BattleComandSel1);
			al_kasolNowA=returnKasolA1;
		}
		
	}
	//--
	private	void	phaseCore_BattleComandSel1_2_2(magicCore1 mc1,eChActA actA_l,ePhase reP,int reKasolA)
	{
		// Target choice shared by battle magic and items. The counter marks the target kind for
		// the commit below: 1001 an enemy group (from i_ecTeam), 2001 a party member (stored as a
		// character index), 0 no choice, which commits at once. B returns to reP, restoring the
		// spell cursors when reKasolA is negative and the item cursor otherwise.
		bool allEscapeF=false;
		bool yuukoutekiOKF=false;
		//enemy
		if(mc1.emt==eMagicTarget.e004_enemy_one || mc1.emt==eMagicTarget.e005_enemy_group)
		{
			// The living groups are listed here too, as fight does: no one may have picked fight yet.
			eTeamNum=0;
			for(int i1=0;i1<i_ecTeam.Length;i1++)
			{
				if(al_mob.s_monC1[i1].get_enemyNumNow()>0)
				{
					i_ecTeam[eTeamNum]=i1;eTeamNum++;
				}
			}
			phaseCounterIntA=1001;
			al_kasolMaxA=eTeamNum;
			keyAct_kasolA_A();
		}
		else if(mc1.emt==eMagicTarget.e001_friend_one)
		{
			phaseCounterIntA=2001;
			al_kasolMaxA=pTeamNum;
			keyAct_kasolA_A();
		}
		else
		{
			phaseCounterIntA=0;
			al_kasolNowA=0;
			yuukoutekiOKF=true;
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{
			yuukoutekiOKF=true;
		}
		else if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		
		if(yuukoutekiOKF)
		{
			al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_actA=actA_l;
			if(phaseCounterIntA==1001)
			{
				al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_act_tagetNum=i_ecTeam[al_kasolNowA];
			}
			else if(phaseCounterIntA==2001)
			{
				al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].al_act_tagetNum=i_pcTeam[al_kasolNowA];
			}
			//phase遷移はこの中で
			do_BattleComandNextPass1();
		}
		
		//cancel-turn
		else if(allEscapeF)
		{
			changePhaseA(reP);
			if(reKasolA<0)
			{set_kasolAB_from_tempKasolMagicSel();}
			else{al_kasolNowA=reKasolA;}
			}
		return;
	}
		/// <summary>
		/// Target for the prepared spell; cancelling returns to the spell list.
		/// </summary>
		void phaseTop_BattleComandSel1_2_2()
		{phaseCore_BattleComandSel1_2_2(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].get_settedMagicCore1(),eChActA.e002_magic,ePhase.e605_BattleComandSel1_2_1,-1);}
		/// <summary>
		/// Target for the chosen item, using the item's own magic data; cancelling returns to the
		/// item list on that item.
		/// </summary>
		void phaseTop_BattleComandSel1_4_2(){itemCore1 itemC1=al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].get_itemCore1(al_tempKasolA);
		phaseCore_BattleComandSel1_2_2(itemC1.get_mC1(),eChActA.e005_item,ePhase.e607_BattleComandSel1_4_1,al_tempKasolA);}
	
	//
	private	void phaseTop_BattleComandSel1_4_1()//アイテムチョイス
	{
		// Item choice in battle; an item accepted for battle timing keeps its index in
		// al_tempKasolA and goes to target choice.
		int returnKasolA1=al_tempKasolA_BattleComandSel1;
		
		bool allEscapeF=false;
		
		al_kasolMaxA=al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].get_havingItemNum();
		if(al_kasolMaxA<=0)//nullable
		{
			allEscapeF=true;
		}
		else
		{
			keyAct_kasolA_A();
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(al_cb.s_charaPC[i_pcTeam[al_temp_pTeamNowNum]].cheack_and_set_Item(al_kasolNowA,eMagicUseTiming.e001_Battle))
				{
					//force Item Target Select
					changePhaseA(ePhase.e608_BattleComandSel1_4_2);
					al_tempKasolA=al_kasolNowA;
					al_kasolNowA=0;
					return;
				}
			}
		}
		
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			allEscapeF=true;
		}
		if(allEscapeF)
			{
			changePhaseA(ePhase.e603_BattleComandSel1);
			al_kasolNowA=returnKasolA1;
			}
	}
	
	//------
	private void set_BattleEnemyActSet1()
	{
		for(int i1=0;i1<al_chSpeedNum;i1++)
		{
			if(b_chSpeedEnemyF[i1])
			{
			}
		}
	}
	//------
	private	int get_ActSpeed_from_bChSpeedEnemyF(int i1)
	{
		// Speed of table entry i1: a character's get_speed, or the monster group's speed value for
		// that individual.
		int rtInt=0;
		if(!b_chSpeedEnemyF[i1])
		{
			rtInt=al_cb.s_charaPC[i_chSpeed1[i1]].get_speed();
		}
		else
		{
			rtInt=al_mob.s_monC1[i_chSpeed1[i1]].speed[i_chSpeed2[i1]];
		}
		return rtInt;
	}
	
	//------
	private void set_ActSpeed_and_OrderOfThing()
	{
		// Fills the table with every party member, then every monster individual of every group,
		// refreshing each speed, then bubble-sorts by speed, lowest first. Only strictly greater
		// values swap, so ties keep party members ahead of monsters. Speeds 12 and 7 for the party
		// and 9 for a monster give the order 7, 9, 12.
		al_chSpeedNum=0;
		int i1=0;
		int i2=0;
		
		//カウント加算
		i1=0;
		while(i1<pTeamNum)
		{
			b_chSpeedEnemyF[al_chSpeedNum]=false;
			i_chSpeed1[al_chSpeedNum]=i_pcTeam[i1];i_chSpeed2[al_chSpeedNum]=0;
			al_cb.s_charaPC[i_chSpeed1[al_chSpeedNum]].update_speed();
			al_chSpeedNum++;i1++;
		}
		
		i1=0;
		while(i1<al_mob.s_monC1.Length)
		{
			i2=0;
			while(i2<al_mob.s_monC1[i1].get_nowHpLength())
			{
				b_chSpeedEnemyF[al_chSpeedNum]=true;
				i_chSpeed1[al_chSpeedNum]=i1;
				i_chSpeed2[al_chSpeedNum]=i2;
				al_mob.s_monC1[i_chSpeed1[al_chSpeedNum]].update_speed(i_chSpeed2[al_chSpeedNum]);
				al_chSpeedNum++;
			i2++;}
		
		i1++;}
		//速度順に並べ替え
		for(i1=0;i1<al_chSpeedNum;i1++)
		{
			for(i2=0;i2<al_chSpeedNum-1;i2++)
			{
				int i3=i2+1;
				int t_speedS1=get_ActSpeed_from_bChSpeedEnemyF(i2);
				int t_speedD1=get_ActSpeed_from_bChSpeedEnemyF(i3);
				
				if(t_speedS1>t_speedD1)
				{
					bool c2;int c1;
					
					c2=b_chSpeedEnemyF[i2];
					b_chSpeedEnemyF[i2]=b_chSpeedEnemyF[i3];
					b_chSpeedEnemyF[i3]=c2;
					
					c1=i_chSpeed1[i2];
					i_chSpeed1[i2]=i_chSpeed1[i3];
					i_chSpeed1[i3]=c1;
					
					c1=i_chSpeed2[i2];
					i_chSpeed2[i2]=i_chSpeed2[i3];
					i_chSpeed2[i3]=c1;
				}
			}
		}
		
	}
	
	//------
	//end<
	private	void	do_turnEnd()
	{
		// Clears every character's stored action and calls do_revealAct on each monster group.
		for(int i1=0;i1<al_cb.s_charaPC.Length;i1++)
		{
			al_cb.s_charaPC[i1].al_actA=eChActA.e000_No;
		}
		for(int i1=0;i1<al_mob.s_monC1.Length;i1++)
		{
			al_mob.s_monC1[i1].do_revealAct();
		}
	}
	//--
	
	//--
	private	int	get_pCount1Max()
	{
		// Frames a battle message is shown: 30 at speed 0, 70 at speed 2.
		return 30+sav_messageSpeed*20;
	}
	
	private	void	phaseTop_BattleAction1()
	{
		//time,送り速度
		int tempTime1=get_pCount1Max();
		// The counter is the state: 0 builds the turn order, 1 checks for the end of battle and
		// finds the next actor, 2 runs one step of that actor's action, and above 50 waits before
		// the next step. Message speed 8 sets a wait of 10000 frames that, with the 5000 cap, only
		// a key can end.
		bool subPasF=false;
		if(sav_messageSpeed==8)
		{
			tempTime1=10000;
		}
		
		if(phaseCounterIntA==0)
		{phaseCounterIntA=1;
		al_BattleActionInt1=0;//行動順の番地を0

		//----1順番やスピードなど帳簿
		set_ActSpeed_and_OrderOfThing();
		
		//enemyitemSet
		set_BattleEnemyActSet1();
		}
		else if(phaseCounterIntA==1)
		{
			//全滅確認
			if(update_AllDeathCheack()){return;}
			// When all monsters are dead, the reward screen starts from its fanfare sub-state.
			if(al_mob.cheack_AllMonsDeath())
			{
				//エネミー全滅死確定した瞬間に、記録されていた行動を零にする。
				do_turnEnd();
				
				//Win!
				changePhaseA(ePhase.e631_BattleExpGet);
				al_phase_BattleExpGet=eExpGetPhase.e000_fanfareMusic;
				return;
			}
			//味方集団の逃走成功が確認されたので終了。
			if(al_escapeSuccessF)
			{
				do_battleEnd_escape();
				return;
			}
			
			phaseCounterIntA=2;
			al_BattleActionInt2=0;//行動ごとのaniの番地を0
			
			// Skips actors that cannot act. Past the last entry, poison is applied, actions are
			// cleared and command selection starts again. The table holds at most 60 entries, so
			// 100 passes reach its end.
			for(int i5=0;i5<100;i5++)
			{
				if(al_BattleActionInt1>=al_chSpeedNum)
				{
					//EX:毒
					do_poisonDamage();
					changePhaseA(ePhase.e603_BattleComandSel1);
					do_turnEnd();
					i5=1000;
				
				}
				else if(b_chSpeedEnemyF[al_BattleActionInt1])
				{
					if(al_mob.s_monC1[i_chSpeed1[al_BattleActionInt1]].cheack_canBattleAction(i_chSpeed2[al_BattleActionInt1]))
					{i5=1000;
						al_mob.s_monC1[i_chSpeed1[al_BattleActionInt1]].set_BattleActFirst(i_chSpeed2[al_BattleActionInt1]);
					}
					else
					{
						al_BattleActionInt1++;
					}
				}
				else if(al_cb.s_charaPC[i_chSpeed1[al_BattleActionInt1]].cheack_canBattleAction())
				{
					i5=1000;
					al_cb.s_charaPC[i_chSpeed1[al_BattleActionInt1]].do_settedBattleActFirst();
				}
				else
				{
					al_BattleActionInt1++;
				}
			}
			
		}//-----
		else if(phaseCounterIntA==2)
		{
			// A true result from do_settedActSeconds means the actor is finished, so state 1 takes
			// the next entry.
			phaseCounterIntA=101;
			if(b_chSpeedEnemyF[al_BattleActionInt1])
			{
				subPasF=al_mob.s_monC1[i_chSpeed1[al_BattleActionInt1]].do_settedActSeconds(i_chSpeed2[al_BattleActionInt1],ref al_BattleActionInt2);
				if(subPasF)
				{
					phaseCounterIntA=1;
					al_BattleActionInt1++;
				}
			}
			else
			{
				subPasF=al_cb.s_charaPC[i_chSpeed1[al_BattleActionInt1]].do_settedActSeconds(ref al_BattleActionInt2);
				if(subPasF)
				{
					phaseCounterIntA=1;
					al_BattleActionInt1++;
				}
			}
		}
		else if(phaseCounterIntA>50)
		{
			phaseCounterIntA++;
			if(phaseCounterIntA>5000){phaseCounterIntA=5000;}
			if(al_keyC.get_ButtonDown(eKeyName.A_1P) || al_keyC.get_ButtonDown(eKeyName.B_1P))
			{
				phaseCounterIntA=10000+tempTime1;
			}
			// A or B jumps the wait to its end. At speed 2 the wait otherwise lasts from 101 until
			// the counter passes 171.
			if(phaseCounterIntA>101+tempTime1)
			{
			phaseCounterIntA=2;
			al_BattleActionInt2++;
			}
		}
	}
	
	string get_text_eTreasureTrapA(eTreasureTrapA etta_l)
	{
		// Trap names for display; e000_noTrap and any value not listed give the no-trap text.
		string rtString="わなはかかっていない";
		switch(etta_l)
		{
		case eTreasureTrapA.e001_PoisonNeedle:	rtString="どくばり";	break;
		case eTreasureTrapA.e002_GasBome:		rtString="どくガス";	break;
		case eTreasureTrapA.e003_CrossbowBolt:	rtString="クロスボウ";	break;
		case eTreasureTrapA.e004_ExplodingBox:	rtString="ばくだん";	break;
		case eTreasureTrapA.e005_Stunner:		rtString="でんきショック";	break;
		case eTreasureTrapA.e006_MageBlaster:	rtString="アンチメイジ";	break;
		case eTreasureTrapA.e007_PriestBlaster:	rtString="アンチプリースト";	break;
		}
		return rtString;
	}
	int get_partyLiveNum()
	{
		int i1;
		// Counts the party members for whom cheack_live holds, to split the experience.
		int rtInt1=0;
		for(i1=0;i1<pTeamNum;i1++)
		{
			if(al_cb.s_charaPC[i_pcTeam[i1]].cheack_live())
			{
			rtInt1++;
			}
		}
		return rtInt1;
	}
	void do_giveExp(int giveExp_l)
	{
		// Adds the share to living members only.
		for(int i1=0;i1<pTeamNum;i1++)
		{
			if(al_cb.s_charaPC[i_pcTeam[i1]].cheack_live())
			{
				al_cb.s_charaPC[i_pcTeam[i1]].sav_exp+=giveExp_l;
			}
		}
	}
	
	//----
	void	phaseTop_BattleExpGet()
	{
		int i1;
		bool escapeChackF=false;
		
		switch(al_phase_BattleExpGet)
		{
		case eExpGetPhase.e000_fanfareMusic:
			do_playBGM_Win();
			al_phase_BattleExpGet=eExpGetPhase.e001_showWin;
			break;
		case eExpGetPhase.e001_showWin:
			al_showText_BattleExpGet1="てきをたおした";
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_phase_BattleExpGet=eExpGetPhase.e002_setExpGet;
			}
			break;
		case eExpGetPhase.e002_setExpGet:
			// Experience is the monsters' total divided by the living members, rounded down: 100
			// among three gives 33 each.
			al_getExpDivided=al_mob.get_MonsExpSum();
			al_getExpDivided/=get_partyLiveNum();
			do_giveExp(al_getExpDivided);
			al_phase_BattleExpGet=eExpGetPhase.e003_showExpGet;
			break;
		case eExpGetPhase.e003_showExpGet:
			al_showText_BattleExpGet1=string.Empty+al_getExpDivided+" E.X.P.をかくとくした";
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_phase_BattleExpGet=eExpGetPhase.e004_cheackTreasureArrival;
			}
			break;
		case eExpGetPhase.e004_cheackTreasureArrival:
			// A chest appears only if the monsters left treasure and someone can take a new item.
			// After a random battle it also needs a roll of 95 or more out of 0–99, so 5 in 100.
			// Without a chest only gold is given. The trap is chosen either way and told to every
			// member.
			al_phase_BattleExpGet=eExpGetPhase.e005_treasureWhatDo;
			al_mob.set_treasure_listNum();
			escapeChackF=false;
			if(al_mob.get_treasure_listNum()==0)
			{escapeChackF=true;}
			if(!al_cb.cheack_canYouGetNewItem())
			{escapeChackF=true;}

			if(al_randomEncountF)
			{
			i1=5+Random.Range(0,100);
			if(i1<100)
			{escapeChackF=true;}
			}
			
			if(escapeChackF)
			{
				al_phase_BattleExpGet=eExpGetPhase.e052_setGetGold_withoutTreasure;
			}
			set_collectTrap();
			for(i1=0;i1<pTeamNum;i1++)
			{
				al_cb.s_charaPC[i_pcTeam[i1]].set_sayTreasureTrap(al_ettACollect_BattleExpGet);
			}
			break;
		
		case eExpGetPhase.e005_treasureWhatDo:
			// Chest menu: 0 inspect, 1 trap spell, 2 disarm, 3 open, 4 give up and take gold only.
			al_kasolMaxA=5;
			keyAct_kasolA_A();
			al_useKasolF_BattleExpGetA1=true;
			al_useKasolF_BattleExpGetA2=false;
			
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				if(al_kasolNowA==0)
				{
					al_phase_BattleExpGet=eExpGetPhase.e006_investigateWho;
					al_kasolNowA=0;
				}
				else if(al_kasolNowA==1)
				{
					al_phase_BattleExpGet=eExpGetPhase.e009_CalfoWho;
					al_kasolNowA=0;
				}
				else if(al_kasolNowA==2)
				{
					al_phase_BattleExpGet=eExpGetPhase.e012_releaseWho;
					al_kasolNowA=0;
				}
				else if(al_kasolNowA==3)
				{
					al_phase_BattleExpGet=eExpGetPhase.e016_openWho;
					al_kasolNowA=0;
				}
				else if(al_kasolNowA==4)
				{
					al_phase_BattleExpGet=eExpGetPhase.e052_setGetGold_withoutTreasure;
					al_kasolNowA=0;
				}
			}
			al_showText_BattleExpGet1="たからばこをみつけた。\nどうする？";
			al_showText_BattleExpGet2="しらべる\n罠調査まほう\nわなをはずす\nあける\nあきらめる";
			break;
			
			
			//-------------------------------------------------------------------------
			
		case eExpGetPhase.e006_investigateWho:
			BattleExpGet_selChara1(true,eExpGetPhase.e007_setInvestigate,eExpGetPhase.e005_treasureWhatDo,0);
			al_showText_BattleExpGet2="だれがしらべる？";
			break;
			
		case eExpGetPhase.e007_setInvestigate:
			al_phase_BattleExpGet=eExpGetPhase.e008_showInvestigate;
			break;
		case eExpGetPhase.e008_showInvestigate:
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			
			al_showText_BattleExpGet1=string.Empty;
			// get_sayTreasureTrap gives the trap this member believes is there; when it sets the
			// flag, the inspection sets the trap off instead.
			al_showText_BattleExpGet2=get_text_eTreasureTrapA(
			al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].get_sayTreasureTrap(ref escapeChackF));
			if(escapeChackF)
			{
				al_showText_BattleExpGet2=string.Empty;
				al_phase_BattleExpGet=eExpGetPhase.e055_setTrapDamage;
			}
			else
			{
				escapeChackF=false;
				if(al_keyC.get_ButtonDown(eKeyName.A_1P))
				{
					escapeChackF=true;
				}
				if(al_keyC.get_ButtonDown(eKeyName.B_1P))
				{
					escapeChackF=true;
				}
				if(escapeChackF)
				{
				al_kasolNowA=0;
				al_phase_BattleExpGet=eExpGetPhase.e005_treasureWhatDo;
				}
			}
			break;
		//-------
		case eExpGetPhase.e009_CalfoWho:
			// Only a member for whom cheack_canCalfo holds can be chosen.
			escapeChackF=al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].cheack_canCalfo();
			BattleExpGet_selChara1(escapeChackF,eExpGetPhase.e010_setCalfo,eExpGetPhase.e005_treasureWhatDo,1);
			al_showText_BattleExpGet2="だれが罠調査まほうをとなえる？";
			break;
		case eExpGetPhase.e010_setCalfo:
			// do_calfo is given the real trap, and get_calfo then supplies the trap that is shown.
			al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].do_calfo(al_ettACollect_BattleExpGet);
			al_phase_BattleExpGet=eExpGetPhase.e011_showCalfo;
			break;
		case eExpGetPhase.e011_showCalfo:
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			
			al_showText_BattleExpGet1=string.Empty;
			al_showText_BattleExpGet2=get_text_eTreasureTrapA(
			al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].get_calfo());
			
			escapeChackF=false;
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				escapeChackF=true;
			}
			if(al_keyC.get_ButtonDown(eKeyName.B_1P))
			{
				escapeChackF=true;
			}
			if(escapeChackF)
			{
			al_kasolNowA=0;
			al_phase_BattleExpGet=eExpGetPhase.e005_treasureWhatDo;
			}
			break;
		//-----
		case eExpGetPhase.e012_releaseWho:
			// Remembers the disarming member's slot, since the trap list below reuses
			// al_kasolNowA.
			al_tempKasolA_BattleExpGet=al_kasolNowA;
			BattleExpGet_selChara1(true,eExpGetPhase.e0121_releaseTrapSel,eExpGetPhase.e005_treasureWhatDo,2);
			al_showText_BattleExpGet2="だれがわなをはずす？";
			break;
		case eExpGetPhase.e0121_releaseTrapSel:
			al_kasolMaxA=8;
			// The trap list cursor runs from 1 to 7, so the no-trap entry 0 cannot be named. A
			// stores the named trap and puts the cursor back on the member.
			keyAct_kasolA_Core(1,al_kasolMaxA);
			al_useKasolF_BattleExpGetA1=true;
			al_useKasolF_BattleExpGetA2=false;
			al_showText_BattleExpGet1="しかけられているわなは？";
			al_showText_BattleExpGet2="\n";
			for(i1=1;i1<8;i1++)
			{
			al_showText_BattleExpGet2+=get_text_eTreasureTrapA((eTreasureTrapA)i1)+"\n";}
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_ettARelease_BattleExpGet=(eTreasureTrapA)al_kasolNowA;
				al_kasolNowA=al_tempKasolA_BattleExpGet;
				al_phase_BattleExpGet=eExpGetPhase.e013_setRelease;
			}
			if(al_keyC.get_ButtonDown(eKeyName.B_1P))
			{
				al_kasolNowA=al_tempKasolA_BattleExpGet;
				al_phase_BattleExpGet=eExpGetPhase.e012_releaseWho;
			}
			break;
		case eExpGetPhase.e013_setRelease:
			// do_trapRelease compares the real and named traps: 1 opens the chest, 0 is a failed
			// try that leads back to the menu, and any other value sets the trap off.
			i1=al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].do_trapRelease(al_ettACollect_BattleExpGet,al_ettARelease_BattleExpGet);
			if(i1==1)
			{
			al_phase_BattleExpGet=eExpGetPhase.e051_setGetItemGold_withTreasure;
			}
			else if(i1==0)
			{
			al_phase_BattleExpGet=eExpGetPhase.e015_showReleaseMistake;
			}
			else
			{
			al_phase_BattleExpGet=eExpGetPhase.e055_setTrapDamage;	
			}
			break;
		case eExpGetPhase.e014_showReleaseSuccess:
			break;
		case eExpGetPhase.e015_showReleaseMistake:
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			al_showText_BattleExpGet1=string.Empty;
			al_showText_BattleExpGet2="わなをはずせなかった。";
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_phase_BattleExpGet=eExpGetPhase.e005_treasureWhatDo;
			}
			break;
		//------
		case eExpGetPhase.e016_openWho:
			BattleExpGet_selChara1(true,eExpGetPhase.e017_setOpen,eExpGetPhase.e005_treasureWhatDo,3);
			al_showText_BattleExpGet2="だれがあける？";
			break;
		case eExpGetPhase.e017_setOpen:
			// Opening without disarming either succeeds or sets the trap off for the whole party.
			if(al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].do_treasureOpen(al_ettACollect_BattleExpGet))
			{
				al_phase_BattleExpGet=eExpGetPhase.e051_setGetItemGold_withTreasure;
			}
			else
			{
				al_phase_BattleExpGet=eExpGetPhase.e055_setTrapDamage;
			}
			break;
		case eExpGetPhase.e018_showOpen:
			break;
			
		case eExpGetPhase.e051_setGetItemGold_withTreasure:
			al_cb.get_newItem_party(al_mob.get_treasure_listNum());
			// Gold goes to party slot 0: twelve times the monsters' gold with a chest and once
			// without, so monster gold 15 gives 180 or 15.
			al_getGold=12*al_mob.get_MonsGold();
			al_cb.s_charaPC[i_pcTeam[0]].sav_gold+=al_getGold;
			al_phase_BattleExpGet=eExpGetPhase.e053_showGetItemGold_withTreasure;
			break;
		case eExpGetPhase.e052_setGetGold_withoutTreasure:
			al_getGold=1*al_mob.get_MonsGold();
			al_cb.s_charaPC[i_pcTeam[0]].sav_gold+=al_getGold;
			al_phase_BattleExpGet=eExpGetPhase.e054_showGetGold_withoutTreasure;
			break;
		case eExpGetPhase.e053_showGetItemGold_withTreasure:
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			
			al_showText_BattleExpGet1=string.Empty+al_getGold+" Goldをてにいれた。\n"+al_mob.get_treasure_itemCore1().nameUnKnown+"をてにいれた。";
			al_showText_BattleExpGet2=string.Empty;
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_phase_BattleExpGet=eExpGetPhase.e070_endPhase;
			}
			break;
		case eExpGetPhase.e054_showGetGold_withoutTreasure:
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			
			al_showText_BattleExpGet1=string.Empty+al_getGold+" Goldをてにいれた。\n";
			al_showText_BattleExpGet2=string.Empty;
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_phase_BattleExpGet=eExpGetPhase.e070_endPhase;
			}
			break;
		//----
		case eExpGetPhase.e055_setTrapDamage:
			// do_trapDamage is called for every member with the real trap.
			for(i1=0;i1<pTeamNum;i1++)
			{
				al_cb.s_charaPC[i_pcTeam[i1]].do_trapDamage(al_ettACollect_BattleExpGet);
			}
			al_phase_BattleExpGet=eExpGetPhase.e056_showTrapDamage;
			break;
		case eExpGetPhase.e056_showTrapDamage:
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			
			al_showText_BattleExpGet1=string.Empty;
			al_showText_BattleExpGet2="わなにひっかかった。\n"+get_text_eTreasureTrapA(al_ettACollect_BattleExpGet);
			if(al_keyC.get_ButtonDown(eKeyName.A_1P))
			{
				al_phase_BattleExpGet=eExpGetPhase.e070_endPhase;
			}
			break;
		//---
		case eExpGetPhase.e070_endPhase:
			// Ends the battle as a win and resets the reward screen's state and texts for the next
			// battle.
			do_battleEnd_Win();
			
			al_phase_BattleExpGet=eExpGetPhase.e000_fanfareMusic;
			al_ettAGetTemp_BattleExpGet=eTreasureTrapA.e000_noTrap;
			al_showText_BattleExpGet1=string.Empty;
			al_showText_BattleExpGet2=string.Empty;
			al_useKasolF_BattleExpGetA1=false;
			al_useKasolF_BattleExpGetA2=false;
			break;
		}

	}
	//trap-set collect
	void set_collectTrap()
	{
		
		
		// Picks the real trap from a 0–99 roll by floor. Floor -1: 71–99 needle (29), 41–70
		// crossbow (30), 0–40 none (41). Floor -2 is the same with an exploding box instead of
		// none. Any other floor: 96–99 needle, 76–95 gas, 66–75 crossbow, 46–65 explosion, 21–45
		// stunner, 11–20 mage blaster, 0–10 priest blaster.
		al_ettACollect_BattleExpGet=eTreasureTrapA.e002_GasBome;
		int i2=Random.Range(0,100);
		if(al_nowMCFloor==-1)
		{
			if(i2>70)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e001_PoisonNeedle;}
			else if(i2>40)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e003_CrossbowBolt;}
			else
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e000_noTrap;}
		}
		else if(al_nowMCFloor==-2)
		{
			if(i2>70)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e001_PoisonNeedle;}
			else if(i2>40)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e003_CrossbowBolt;}
			else
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e004_ExplodingBox;}
		}
		else
		{
			if(i2>95)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e001_PoisonNeedle;}
			else if(i2>75)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e002_GasBome;}
			else if(i2>65)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e003_CrossbowBolt;}
			else if(i2>45)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e004_ExplodingBox;}
			else if(i2>20)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e005_Stunner;}
			else if(i2>10)
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e006_MageBlaster;}
			else
				{al_ettACollect_BattleExpGet=eTreasureTrapA.e007_PriestBlaster;}
		}
	}
	//----
	void BattleExpGet_selChara1(bool anotherF,eExpGetPhase goP,eExpGetPhase reP,int reKasolANum)
	{
		// Member choice for a chest action: A needs a member for whom cheack_canBattleAction
		// holds, and anotherF true. For disarming, the trap cursor starts on
		// al_ettAGetTemp_BattleExpGet, or on 1 when that is zero. B returns to reP with the cursor
		// on reKasolANum.
		al_kasolMaxA=pTeamNum;
		keyAct_kasolA_A();
		al_useKasolF_BattleExpGetA1=false;
		al_useKasolF_BattleExpGetA2=true;
		if(al_keyC.get_ButtonDown(eKeyName.A_1P) && al_cb.s_charaPC[i_pcTeam[al_kasolNowA]].cheack_canBattleAction())
		{
			if(anotherF)
			{
				if(al_phase_BattleExpGet==eExpGetPhase.e012_releaseWho)
				{
					al_tempKasolA_BattleExpGet=al_kasolNowA;
					if((int)al_ettAGetTemp_BattleExpGet==0)
					{al_kasolNowA=1;}
					else
					{al_kasolNowA=(int)al_ettAGetTemp_BattleExpGet;}
				}
				al_phase_BattleExpGet=goP;
			}
		}
		if(al_keyC.get_ButtonDown(eKeyName.B_1P))
		{
			al_kasolNowA=reKasolANum;
			al_phase_BattleExpGet=reP;
		}
		
	}
	bool update_AllDeathCheack()
	{
		int i1;
		// Returns true and opens the all-dead screen when no member passes cheack_canBattle, which
		// includes an empty party.
		bool deathNotF=false;
		for(i1=0;i1<pTeamNum;i1++)
		{
			if(al_cb.s_charaPC[i_pcTeam[i1]].cheack_canBattle())
			{
				deathNotF=true;
			}
		}
		if(!deathNotF)
		{
			changePhaseA(ePhase.e701_AllCharaDead);
			return true;
		}
		return false;
	}
	private	void phaseTop_AllCharaDead()
	{
		// The first frame empties the party; A then returns to the city.
		if(phaseCounterIntA==0)
		{
			phaseCounterIntA=1;
			pTeamNum=0;
		}
		else if(al_keyC.get_ButtonDown(eKeyName.A_1P))
		{//to the CITY
			changePhaseA(ePhase.e031_City1);
			al_kasolNowA=0;
		}
	}

	public	int	setDamageDeclease_eDifficultyLevel(int damage_l)
	{
		// Easy halves damage with integer division, so 7 becomes 3; other levels leave it
		// unchanged.
		switch(sav2_edl)
		{
		case eDifficultyLevel.e001_Easy:damage_l/=2;break;
		}
		return damage_l;
	}
}
