/*
 * Runs the enemy side of a battle with four fixed monster slots. awaking must run first: it finds
 * the masterS component, instantiates the prefab four times and initialises each monsterCore1 with
 * its slot index. A loader then gives slot 0 a monster type, taken from a floor table or from the
 * event object, and chains later slots through each previous slot's successor type and
 * probability. During battle the box passes targeting, first-action and hit checks on to the
 * slots, sharing al_chAtkedNum and i_chAtked1 with masterS. Afterwards it sums gold and experience
 * from kill counts and rolls one drop from slot 0's tables into al_treasure, which the getters
 * read.
 */
using UnityEngine;
using UnityEngine.UI;

//****************************************************************
public class monsterBox : MonoBehaviour {
	/// <summary>
	/// Set by awaking to the scene object named "mastor"; al_sMt is its masterS component.
	/// </summary>
	public GameObject al_oMt;
	public masterS al_sMt;
	/// <summary>
	/// Parallel arrays: index i pairs a spawned GameObject with its monsterCore1, and both have
	/// length 4 after awaking.
	/// </summary>
	public GameObject[] o_monC1;
	public monsterCore1[] s_monC1;
	/// <summary>
	/// Each instance's monsterCore1 is fetched with GetComponent and called at once, so the prefab
	/// must carry that component.
	/// </summary>
	public GameObject set_o_prefab;
	/// <summary>
	/// Passed by ref to every set_battleStart_someone call and reset to 0 before each load.
	/// </summary>
	public int callNum;

	/// <summary>
	/// Last drop rolled by set_treasure_core_listNum; until the first roll it holds the enum's
	/// default value.
	/// </summary>
	private eItemList al_treasure;

	//----------------------------------------------------------------
	public monsterBox(){
	}//monsterBox

	//----------------------------------------------------------------
	public void awaking () {
		// If no object has this name, Find returns null and the GetComponent call on the next line
		// throws.
		al_oMt = GameObject.Find("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
		o_monC1 = new GameObject[4];
		s_monC1 = new monsterCore1[o_monC1.Length];
		for (int i = 0; i < s_monC1.Length; i++) {
			o_monC1 [i] = Instantiate (set_o_prefab) as GameObject;
			s_monC1 [i] = o_monC1 [i].GetComponent<monsterCore1> ();
			// Each core receives its slot index, 0 to 3.
			s_monC1 [i].awaking (i);
		}
		callNum = 0;
	}//awaking

	//----------------------------------------------------------------
	void Start () {
	}//Start

	//----------------------------------------------------------------
	void Update () {
	}//Update

	//----------------------------------------------------------------
	public eMonsterGraph get_monsGraph(){
		// Returned only when no slot has living enemies.
		eMonsterGraph emg = eMonsterGraph.e000_NoGraph;
		for (int i = 0; i < s_monC1.Length; i++) {
			// Slots are scanned in order, so the first slot with enemies sets the graph; with slot
			// 0 empty and slot 1 at 2 enemies, slot 1's graph is returned.
			if (s_monC1[i].get_enemyNumNow () > 0) {
				return s_monC1[i].monsPara.emg;
			}
		}
		return emg;
	}//get_monsGraph

	//----------------------------------------------------------------
	public eMonsterTypeA get_MonsType_forRandomEncounter(int flr){
		//flr == テーブル番号 minusCtreate_no.
		int temp_l = Random.Range (0, 100);
		// Random.Range's int upper bound is exclusive, so temp_l is 0..99. This default is also
		// the result for any flr outside -1..-6.
		eMonsterTypeA emta_l = eMonsterTypeA.e001_SurasuraAri;
	//	flr == -1
		if (flr == -1) {
			// Thresholds are cumulative, so each band's width is its chance in percent: here 20,
			// 20, 10, 5, 5, 5, 20, 10, 5. A roll of 52 falls in [50,55) and gives e004.
			if (temp_l < 20) {
				emta_l = eMonsterTypeA.e001_SurasuraAri;
			} else if (temp_l < 40) {
				emta_l = eMonsterTypeA.e002_Zoku;
			} else if (temp_l < 50) {
				emta_l = eMonsterTypeA.e003_Atariya;
			} else if (temp_l < 55) {
				emta_l = eMonsterTypeA.e004_Oyabun;
			} else if (temp_l < 60) {
				emta_l = eMonsterTypeA.e005_Ketisou;
			} else if (temp_l < 65) {
				emta_l = eMonsterTypeA.e006_Masinahito;
			} else if (temp_l < 85) {
				emta_l = eMonsterTypeA.e007_Yomigaeri;
			} else if (temp_l < 95) {
				emta_l = eMonsterTypeA.e008_Simettasitai;
			} else if (temp_l < 100) {
				emta_l = eMonsterTypeA.e009_Furainguanto;
			}
	//	flr == -2
		} else if (flr == -2) {
			// Floor -2 bands: 20, 5, 5, 20, 10, 10, 10, 10, 10.
			if (temp_l < 20) {
				emta_l = eMonsterTypeA.e010_Yaseinoude;
			} else if (temp_l < 25) {
				emta_l = eMonsterTypeA.e011_Soudesuka;
			} else if (temp_l < 30) {
				emta_l = eMonsterTypeA.e012_Masyounoonna;
			} else if (temp_l < 50) {
				emta_l = eMonsterTypeA.e013_Meikyuunohaiena;
			} else if (temp_l < 60) {
				emta_l = eMonsterTypeA.e014_Otimusya;
			} else if (temp_l < 70) {
				emta_l = eMonsterTypeA.e015_Toroiikimono;
			} else if (temp_l < 80) {
				emta_l = eMonsterTypeA.e016_Kusaiikimono;
			} else if (temp_l < 90) {
				emta_l = eMonsterTypeA.e017_Sitaiatume;
			} else if (temp_l < 100) {
				emta_l = eMonsterTypeA.e018_Wa_doggu;
			}
	//	flr == -3
		} else if (flr == -3) {
			// Floors -3 to -5 split the roll evenly, 10 percent per type.
			if (temp_l < 10) {
				emta_l = eMonsterTypeA.e019_Nikudaruma;
			} else if (temp_l < 20) {
				emta_l = eMonsterTypeA.e020_Mutimutikinniku;
			} else if (temp_l < 30) {
				emta_l = eMonsterTypeA.e021_Kyoukenbyo;
			} else if (temp_l < 40) {
				emta_l = eMonsterTypeA.e022_O;
			} else if (temp_l < 50) {
				emta_l = eMonsterTypeA.e023_Ransedesourou;
			} else if (temp_l < 60) {
				emta_l = eMonsterTypeA.e024_Haee;
			} else if (temp_l < 70) {
				emta_l = eMonsterTypeA.e025_Toukenranbu;
			} else if (temp_l < 80) {
				emta_l = eMonsterTypeA.e026_Zituryokukousi;
			} else if (temp_l < 90) {
				emta_l = eMonsterTypeA.e027_Menikodawarumusi;
			} else if (temp_l < 100) {
				emta_l = eMonsterTypeA.e028_Tikusyo;
			}
	//	flr == -4
		} else if (flr == -4) {
			if (temp_l < 10) {
				emta_l = eMonsterTypeA.e029_OredayoOre;
			} else if (temp_l < 20) {
				emta_l = eMonsterTypeA.e030_Kyouseienmeisotisya;
			} else if (temp_l < 30) {
				emta_l = eMonsterTypeA.e031_Bakuhakaitaisya;
			} else if (temp_l < 40) {
				emta_l = eMonsterTypeA.e032_Metarukontyu;
			} else if (temp_l < 50) {
				emta_l = eMonsterTypeA.e033_Anoiinuyabakunai;
			} else if (temp_l < 60) {
				emta_l = eMonsterTypeA.e034_Urokoonna;
			} else if (temp_l < 70) {
				emta_l = eMonsterTypeA.e035_Funfuninu;
			} else if (temp_l < 80) {
				emta_l = eMonsterTypeA.e036_Ryuuuuuu;
			} else if (temp_l < 90) {
				emta_l = eMonsterTypeA.e037_Syatiku;
			} else if (temp_l < 100) {
				emta_l = eMonsterTypeA.e038_Saborima;
			}
	//	flr == -5
		} else if (flr == -5) {
			if (temp_l < 10) {
				emta_l = eMonsterTypeA.e039_Debu;
			} else if (temp_l < 20) {
				emta_l = eMonsterTypeA.e040_Isikitakaikeidebu;
			} else if (temp_l < 30) {
				emta_l = eMonsterTypeA.e041_Seiginomikata;
			} else if (temp_l < 40) {
				emta_l = eMonsterTypeA.e042_Darumasan;
			} else if (temp_l < 50) {
				emta_l = eMonsterTypeA.e043_Akusyukaimania;
			} else if (temp_l < 60) {
				emta_l = eMonsterTypeA.e044_Daakunaito;
			} else if (temp_l < 70) {
				emta_l = eMonsterTypeA.e045_Tiisanazyamamono;
			} else if (temp_l < 80) {
				emta_l = eMonsterTypeA.e046_Binotankyusya;
			} else if (temp_l < 90) {
				emta_l = eMonsterTypeA.e047_Kyoryo;
			} else if (temp_l < 100) {
				emta_l = eMonsterTypeA.e048_Doyainu;
			}
	//	flr == -6
		} else if (flr == -6) {
			// Floor -6 bands: 20, 20, 5, 5, 10, 5, 10, 5, 4, then 2 percent each for the last
			// eight types.
			if (temp_l < 20) {
				emta_l = eMonsterTypeA.e049_Kyosensi;
			} else if (temp_l < 40) {
				emta_l = eMonsterTypeA.e053_Battousai;
			} else if (temp_l < 45) {
				emta_l = eMonsterTypeA.e054_Tatariya;
			} else if (temp_l < 50) {
				emta_l = eMonsterTypeA.e055_Kamikakusi;
			} else if (temp_l < 60) {
				emta_l = eMonsterTypeA.e056_Makoutyu;
			} else if (temp_l < 65) {
				emta_l = eMonsterTypeA.e057_Kugutu;
			} else if (temp_l < 75) {
				emta_l = eMonsterTypeA.e058_SyainingDebu;
			} else if (temp_l < 80) {
				emta_l = eMonsterTypeA.e059_Kageutusi;
			} else if (temp_l < 84) {
				emta_l = eMonsterTypeA.e060_Bahaman;
			} else if (temp_l < 86) {
				emta_l = eMonsterTypeA.e061_Kansiapuri;
			} else if (temp_l < 88) {
				emta_l = eMonsterTypeA.e062_Fuyu;
			} else if (temp_l < 90) {
				emta_l = eMonsterTypeA.e063_Demonnotyokan;
			} else if (temp_l < 92) {
				emta_l = eMonsterTypeA.e064_Zyaiantodebu;
			} else if (temp_l < 94) {
				emta_l = eMonsterTypeA.e065_Fotoresu;
			} else if (temp_l < 96) {
				emta_l = eMonsterTypeA.e066_Enzyeru;
			} else if (temp_l < 98) {
				emta_l = eMonsterTypeA.e067_Bot;
			} else if (temp_l < 100) {
				emta_l = eMonsterTypeA.e068_Ruku;
			}
		}//if (flr == -1)
		return emta_l;
	}//get_MonsType_forRandomEncounter

	//----------------------------------------------------------------
	public bool cheack_AllMonsDeath(){
		// Starting at true means an empty array counts as all dead; the loop returns false at the
		// first slot that still has a living monster.
		bool allDeathF_l = true;

		for (int i = 0; i < s_monC1.Length; i++) {
			allDeathF_l = s_monC1 [i].cheack_AllMonsDeath ();
			if (!allDeathF_l) {
				return allDeathF_l;
			}
		}//for
		return allDeathF_l;
	}//cheack_AllMonsDeath

	//----------------------------------------------------------------
	public void loadMons_Core(eMonsterTypeA emta_l){
		int i,rnd_l;
		// Once set, noGodF stays true for the rest of the loop.
		bool noGodF = false;
//*	先にすべてdeathにして「o_mon_instance.awaking()」してくる
		for (i = 0; i < s_monC1.Length; i++) {
			// Every slot is cleared first, so no monster from the previous battle survives into
			// this one.
			s_monC1 [i].set_allDeath ();
		}//for
		callNum = 0;
//*先一体目をbattleStart
		noGodF = false;
		// Slot 0 always gets the requested type.
		s_monC1 [0].set_battleStart_someone (emta_l,ref callNum);
//*後出しじゃんけんstart
		for (i = 1; i < s_monC1.Length; i++) {
			// The roll is 0..99 plus the previous slot's succession chance, with +50 for slot 1,
			// +20 for slot 2 and nothing for slot 3. With a chance of 30, slot 1 rolling 25 gets
			// 25+30+50=105 and so spawns the successor type.
			rnd_l = Random.Range (0, 100) + s_monC1 [i-1].monsPara.SucceedingMonsProbability;
			if (i == 1) {
				rnd_l += 50;
			} else if (i == 2) {
				rnd_l += 20;
			}
			if (rnd_l >= 100) {
				s_monC1 [i].set_battleStart_someone (
					s_monC1 [i-1].monsPara.SucceedingMonsTypeA, ref callNum);
			} else {
				noGodF = true;
			}
			// This check comes after any start on the same slot, so after the first failed roll
			// every later slot ends with set_battleStart_noOne, whatever its own roll.
			if (noGodF) {
				s_monC1 [i].set_battleStart_noOne ();
			}
		}//for
	}//loadMons_Core

	//----------------------------------------------------------------
	public void loadMons_forRandomEncountT(){
		int flr;
		// The current floor value is used directly as the encounter table number, which the table
		// expects in -1..-6.
		flr = al_sMt.al_nowMCFloor;
		loadMons_Core (get_MonsType_forRandomEncounter (flr));
	}//loadMons_forRandomEncountT

	//----------------------------------------------------------------
	public void loadMons_forIventT(){
		// The type comes from a value set earlier on the event object.
		loadMons_Core (al_sMt.al_ivb.al_temp_emta);
	}//loadMons_forIventT

	//----------------------------------------------------------------
	//敵出現、後出しじゃんけんのあとにこれ必須
	public void update_AtkedListTConnect_All_forPC(){
		int i;
		// The shared count is zeroed before the slots update, so their updates start from zero.
		al_sMt.al_chAtkedNum = 0;
		for (i = 0; i < s_monC1.Length; i++) {
			s_monC1[i].update_AtkedListTConnect_All_forPC();
		}//for
	}//update_AtkedListTConnect_All_forPC

	//----------------------------------------------------------------
	public void update_AtkedListTConnect_All_forMons(){
		// Monster-side updates reuse the player-side rebuild unchanged.
		update_AtkedListTConnect_All_forPC ();
    }//update_AtkedListTConnect_All_forMons

    //----------------------------------------------------------------
    //攻撃・被呪文者配列の確認
    public void cheack_Success_and_AddDamage(eMagicEffect emf_l
		,ref int count_l, ref int addHpVal_l, ref bool deathF, ref bool magicInvalidF){
		// i_chAtked1[count_l] holds a slot index; a value of 4 or more belongs to no slot here, so
		// count_l is set to al_chAtkedNum instead of resolving a hit.
		if (al_sMt.i_chAtked1 [count_l] >= s_monC1.Length) {
			count_l = al_sMt.al_chAtkedNum;
		} else {
			// The slot gets the same ref arguments, so its changes to count, HP change and flags
			// reach the caller.
			s_monC1[ al_sMt.i_chAtked1 [count_l] ].cheack_Success_and_AddDamage(
				emf_l, ref count_l, ref addHpVal_l, ref deathF, ref magicInvalidF);
		}
	}//cheack_Success_and_AddDamage

	//----------------------------------------------------------------
	public void set_BattleActFirst(){
		int i,j;
		for (i = 0; i < s_monC1.Length; i++) {
			// Inner bound comes from each slot's get_nowHpLength, so every entry the slot reports
			// gets its first-action setup.
			for (j = 0; j < s_monC1 [i].get_nowHpLength(); j++) {
				s_monC1 [i].set_BattleActFirst (j);
			}//for
		}//for

	}//set_BattleActFirst
	
	//----------------------------------------------------------------
	//ダイスのn面をy回振ってその合計を返す
	private int get_diceDamage(int num_l, int surface_l){
		int i, result_l;
		result_l = 0;
		// Sums num_l rolls of 1..surface_l (+1 because the upper bound is exclusive); two
		// six-sided rolls give 2..12, and num_l of 0 gives 0.
		for (i = 0; i < num_l; i++) {
			result_l += Random.Range (1, surface_l + 1);
		}//for
		return result_l;
	}//get_diceDamage

	//----------------------------------------------------------------
	public int get_MonsGold(){
		int i;
		int gold_l = 0;
		for (i = 0; i < s_monC1.Length; i++) {
			// Each slot adds killNum dice with hpMax_daceNum_and_LV*5 faces; killNum 3 with a
			// value of 2 means three rolls of 1..10.
			gold_l += get_diceDamage(s_monC1[i].killNum, s_monC1[i].monsPara.hpMax_daceNum_and_LV * 5);
		}
		return gold_l;
	}//get_MonsGold

	//----------------------------------------------------------------
	public int get_MonsExpSum(){
		int i;
		int gold_l = 0;
		for (i = 0; i < s_monC1.Length; i++) {
			// Experience is killNum times the per-monster exp, summed over slots; gold_l here
			// holds experience.
			gold_l += s_monC1[i].killNum * s_monC1[i].monsPara.exp;
		}
		return gold_l;
	}//get_MonsExpSum

	//----------------------------------------------------------------
	public void set_treasure_listNum(){
		//*モンスの一体目でのみ取得
		eMonsterDropItem emdi_l = eMonsterDropItem.e000_NoDrop;
		//--ranNum
		if (Random.Range(0,100) >= 85){
			//*レア
			emdi_l = s_monC1 [0].monsPara.getItemRare;			
		} else {
			//*ノーマル
			emdi_l = s_monC1 [0].monsPara.getItemNormal;			
		}//--ranNum
		// A roll of 85..99, a 15 percent chance, takes slot 0's rare drop; otherwise its normal
		// drop.
		set_treasure_core_listNum (emdi_l);
	}//set_treasure_listNum

	//----------------------------------------------------------------
	private void set_treasure_core_listNum(eMonsterDropItem emdi_l){
		eItemList eil_l = eItemList.e000_No;
		// Floor categories roll inside an item range, key and item cases map to one fixed item,
		// and any unlisted value leaves e000_No.
		switch(emdi_l){

		case eMonsterDropItem.e000_NoDrop:
			eil_l = eItemList.e000_No;
			break;
		case eMonsterDropItem.e001_1F_normal:
			eil_l = set_treasure_core1FNormal_listNum();
			break;
		case eMonsterDropItem.e002_1F_rare:
			eil_l = set_treasure_core1FRare_listNum();
			break;
		case eMonsterDropItem.e003_2F_normal:
			eil_l = set_treasure_core2FNormal_listNum();
			break;
		case eMonsterDropItem.e004_3F_normal:
			eil_l = set_treasure_core3FNormal_listNum();
			break;
		case eMonsterDropItem.e005_4F_normal:
			eil_l = set_treasure_core4FNormal_listNum();
			break;
		case eMonsterDropItem.e006_5F_normal:
			eil_l = set_treasure_core5FNormal_listNum();
			break;
		case eMonsterDropItem.e007_6F_normal:
			eil_l = set_treasure_core6FNormal_listNum();
			break;
		case eMonsterDropItem.e008_6F_rare:
			eil_l = set_treasure_core6FRare_listNum();
			break;
		case eMonsterDropItem.e101_keyOf2F:
			eil_l = eItemList.e092_keyOf2F;
			break;
		case eMonsterDropItem.e102_keyOf3F:
			eil_l = eItemList.e096_keyOf3F;
			break;

		case eMonsterDropItem.e103_item3:
			eil_l = eItemList.e097_Item3;
			break;
		case eMonsterDropItem.e104_item4:
			eil_l = eItemList.e098_Item4;
			break;

		}//switch
		al_treasure = eil_l;
	}//set_treasure_core_listNum

	//----------------------------------------------------------------
	//--min--max
	private eItemList set_treasure_core2_listNum(eItemList eil_min, eItemList eil_max){
		int temp_l = Random.Range (0, 100);
		eItemList eil_l = eItemList.e000_No;
		// Both bounds are inclusive, so every integer value between them becomes a possible item.
		int int_min = (int)eil_min;
		int int_max = (int)eil_max + 1;
		// Integer division gives the band width; for 16 items it is 100/16=6.
		int temp2_l = 100 / (int_max - int_min);
		for (int i = int_min; i < int_max; i++) {
			// Trace for 2..17 with width 6: a roll of 10 sets e002, then 10<12 stops at i=3,
			// returning e002. A roll below 6 stops at once and returns e000_No, and rolls of
			// 96..99 pass every band and return the last item.
			if (temp_l < ((temp2_l * (1 + i - int_min)))) {
				// Setting i past int_max ends the loop.
				i = 10000;		//toBreak
			} else {
				eil_l = (eItemList)i;
			}
		}
		return eil_l;
	}//set_treasure_core2_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core1FNormal_listNum(){
		// Each floor helper only supplies the bounds of its item range to
		// set_treasure_core2_listNum.
		return set_treasure_core2_listNum(eItemList.e002_LongSword, eItemList.e017_POfNeutralizing);
	}//set_treasure_core1FNormal_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core1FRare_listNum(){
		return set_treasure_core2_listNum(eItemList.e018_SwordOfSlicing, eItemList.e029_POfFire);
	}//set_treasure_core1FRare_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core2FNormal_listNum(){
		return set_treasure_core2_listNum(eItemList.e018_SwordOfSlicing, eItemList.e042_POfGlass);
	}//set_treasure_core2FNormal_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core3FNormal_listNum(){
		return set_treasure_core2_listNum(eItemList.e018_SwordOfSlicing, eItemList.e055_RingOfShielding);
	}//set_treasure_core3FNormal_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core4FNormal_listNum(){
		return set_treasure_core2_listNum(eItemList.e043_SwordOfSlashing, eItemList.e055_RingOfShielding);
	}//set_treasure_core4FNormal_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core5FNormal_listNum(){
		return set_treasure_core2_listNum(eItemList.e056_Wereslayer, eItemList.e068_POfAffliction);
	}//set_treasure_core5FNormal_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core6FNormal_listNum(){
		// Eight items here give a band width of 12, so the thresholds are 12, 24 … 96.
		return set_treasure_core2_listNum(eItemList.e069_EpeeOfSisaster, eItemList.e076_ChainOfCurses);
	}//set_treasure_core6FNormal_listNum

	//----------------------------------------------------------------
	private eItemList set_treasure_core6FRare_listNum(){
		return set_treasure_core2_listNum(eItemList.e077_BPlateOfFiends, eItemList.e091_ShieldOfDefense);
	}//set_treasure_core6FRare_listNum

	//----------------------------------------------------------------
	public eItemList get_treasure_listNum(){
		// Returns the most recent roll; call set_treasure_listNum first for a fresh drop.
		return al_treasure;
	}//get_treasure_listNum

	//----------------------------------------------------------------
	public itemCore1 get_treasure_itemCore1(){
		// The enum's integer value indexes the item table ic directly.
		return al_sMt.al_ib.ic [(int)al_treasure];
	}//get_treasure_itemCore1

//クラス終端
}//monsterBox
//****************************************************************
