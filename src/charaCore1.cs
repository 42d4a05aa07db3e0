/*
 * Holds one player character's saved stats, inventory, equipment slots, learned spells and spell
 * points per level, and runs that character's part of town, camp, battle and treasure-chest play.
 * awaking has to run first: it finds masterS on the "mastor" object, sizes the spell and item
 * arrays and fills in a default character, and most other methods read those arrays or masterS. In
 * battle, do_settedBattleActFirst fills masterS's shared target list (al_chAtkedNum, i_chAtked1,
 * i_chAtked2, b_chAtkedEnemyF), then do_settedActSeconds walks it one entry per call and writes
 * one message per step. Health values are compared by their order, so "before e005_dead" means
 * alive.
 */
using UnityEngine;

/// <summary>
/// One player character on charaBox's prefab: saved data, hit points and health, items, spells,
/// character making, battle actions, treasure chests and the inn. monsterCore1 is its counterpart.
/// </summary>
public class charaCore1 : MonoBehaviour {

	/// <summary>
	/// Both are set by awaking. Every method that touches the party, monsters, spells, items or
	/// messages goes through al_sMt, so awaking must run first.
	/// </summary>
	public GameObject	al_oMt;
	public masterS		al_sMt;
	/// <summary>
	/// This character's index. It is compared against masterS.i_pcTeam entries to tell party
	/// membership, and it is written into the target list when this character is the target.
	/// </summary>
	int charaNum;

	//----------------------------------------------------セーブデータ--------
	public string	sav_name = string.Empty;
	public bool		sav_clearF;
	public int		sav_lv;
	public int		sav_exp;
	public int		sav_gold;
	/// <summary>
	/// Kept out of the sav_ fields. Saving reads it through get_hpNow, and loading writes it
	/// through set_hpNow_atLoadOnly.
	/// </summary>
	int				hpNow;
	public int		sav_hpMax;
	public int		sav_age;
	public eHealth	sav_health;
	public eChaClass	sav_ecc;
	public eChaRase		sav_ecr;
	public eChaSect		sav_ecs;
	public int sav_str;
	public int sav_int;
	public int sav_pie;
	public int sav_vit;
	public int sav_agl;
	public int sav_luk;
	//呪文はレベルごとに8枠
	bool[]	learnMagF;
	/// <summary>
	/// Row width of learnMagF: the flag index is level*magLvWidth+slot. For example, level 2, slot
	/// 1 is index 17. A slot of 8 or more would reach into the next level's row.
	/// </summary>
	const int magLvWidth = 8;
	/// <summary>
	/// One counter per spell level, indexed by eMagicMPenum. update_magicParam fills indexes 0-6
	/// for the mage side and 7-13 for the priest side.
	/// </summary>
	public int[]	sav_mpNow;
	public int[]	sav_mpMax;
	public int	sav_nowMcFloor;
	public int	sav_nowMcPosX;
	public int	sav_nowMcPosY;
	public int	sav_week;
	/// <summary>
	/// Filled slots are kept packed at the front, so the count of filled slots is also the first
	/// free index. The five equip numbers hold indexes into this array, so do_trashItem shifts them
	/// whenever it compacts the list.
	/// </summary>
	public itemHave[]	sav_having;
	//装備は所持品の枠番号。-1で装備なし
	public int	sav_equipWeapon;
	public int	sav_equipArmor;
	public int	sav_equipShield;
	public int	sav_equipHelmet;
	public int	sav_equipAccessory;

	//----------------------------------------------------戦闘--------
	public eChActA	al_actA;
	/// <summary>
	/// Holds a character index for friend targets and a monster group index for enemy targets.
	/// do_settedBattleActFirst redirects it to a living group.
	/// </summary>
	public int		al_act_tagetNum;
	/// <summary>
	/// Either the spell chosen by cheack_and_set_Magic or the spell inside an item chosen by
	/// cheack_and_set_Item. Its target kind is the default in do_settedBattleActFirst.
	/// </summary>
	magicCore1		al_settedMagic;
	int				al_settedMagicLv;
	/// <summary>
	/// -1 marks a cast spell rather than a used item, and it makes do_itemBreak do nothing.
	/// </summary>
	int				al_settedItemNum = -1;
	/// <summary>
	/// Captured before do_itemBreak, so the message still names the item even after it has turned
	/// into a broken item.
	/// </summary>
	string			al_settedItemName = string.Empty;
	/// <summary>
	/// Set by update_speed each round; a lower value acts earlier.
	/// </summary>
	int				al_speed;
	/// <summary>
	/// Battle-only A.C. change. Spells lower it, and set_battleEndReset zeroes it.
	/// </summary>
	int				al_addAC;

	//----------------------------------------------------宝箱--------
	eTreasureTrapA	al_sayTrap;
	/// <summary>
	/// The inspection result and whether inspecting set the trap off are both fixed once per chest
	/// by set_sayTreasureTrap, so later reads give the same answer.
	/// </summary>
	bool			al_sayTrapSetOffF;
	eTreasureTrapA	al_calfoTrap;

	/// <summary>
	/// The order matters: the flags, spell point arrays and the 10-slot inventory must exist before
	/// load_sample_charaData writes into them. learnMagF gets eMagicMPenum.max*8 flags.
	/// </summary>
	public void awaking(int i1)
	{
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
		charaNum = i1;
		learnMagF = new bool[(int)eMagicMPenum.max * magLvWidth];
		sav_mpNow = new int[(int)eMagicMPenum.max];
		sav_mpMax = new int[sav_mpNow.Length];
		sav_having = new itemHave[10];
		load_sample_charaData ();
	}

	void Start () {
	}

	void Update () {
	}

	//----------------------------------------------------サンプル--------
	// 名前のない人間の戦士、L.V.1。街にいる。
	public void load_sample_charaData()
	{
		sav_name = string.Empty;
		sav_ecs = eChaSect.e001_G;
		sav_ecc = eChaClass.e000_Fighter;
		// The race values must be in place before getInitPaam, because its hit points use sav_vit.
		// For example, a fighter (hit die 10) with vitality 8 gets 10 + 8/6 = 11.
		set_BasicParamHuman ();
		getInitPaam ();
	}
	// デバッグ開始用の鍛えたキャラ。テンプレート番号は0のみ。
	public void load_sample_charaData_debug(int i1)
	{
		load_sample_charaData ();
		sav_lv = 20;
		sav_str = sav_int = sav_pie = sav_vit = sav_agl = sav_luk = 18;
		// Sets experience to exactly the level-19 total, 1000*19*19 = 361000. do_LVUpTop then
		// compares it against get_needExp(20) = 400000, so the next level needs 39000 more.
		sav_exp = get_needExp (sav_lv - 1);
		// update_magicParam opens spell levels for level 20 first, then setMpFull copies those
		// maximums into the current points. Reversed, the points would stay at the level-1 values.
		update_magicParam ();
		setMpFull ();
	}

	//----------------------------------------------------HPと状態--------
	public int get_hpNow(){
		return hpNow;
	}
	public void set_hpNow_atLoadOnly(int val_l){
		hpNow = val_l;
	}
	// 生きている時だけ増減する。減って0になったら死亡。
	public void addHpNow_LiveHealthOk(int val_l)
	{
		// Dead, ashed or lost characters are left untouched, so neither healing nor damage applies
		// to them.
		if (!cheack_live ()) {
			return;
		}
		// Healing is clamped to sav_hpMax. For example, 9 of 11 HP plus 5 gives 11.
		hpNow += val_l;
		if (hpNow > sav_hpMax) {
			hpNow = sav_hpMax;
		}
		// Only a negative change can kill. An overkill of -20 on 5 HP is floored at 0, while a
		// change of 0 on 0 HP does not mark death.
		if (hpNow <= 0 && val_l < 0) {
			hpNow = 0;
			sav_health = eHealth.e005_dead;
		}
	}
	// 死亡・灰・ロストの手前まで
	public bool cheack_live(){
		// Everything ordered before e005_dead counts as alive, including sleep, poison, paralysis
		// and stone.
		return sav_health < eHealth.e005_dead;
	}
	public bool cheack_canBattle(){
		return sav_health == eHealth.e000_ok || sav_health == eHealth.e001_sleep || sav_health == eHealth.e002_poison;
	}
	public bool cheack_canBattleAction(){
		return sav_health == eHealth.e000_ok || sav_health == eHealth.e002_poison;
	}
	public string getStatus()
	{
		switch (sav_health) {
		case eHealth.e001_sleep:	return "ねむり";
		case eHealth.e002_poison:	return "どく";
		case eHealth.e003_paraly:	return "まひ";
		case eHealth.e004_petrif:	return "石化";
		case eHealth.e005_dead:		return "死亡";
		case eHealth.e006_ashed:	return "灰";
		case eHealth.e007_lost:		return "ロスト";
		}
		return "OK";
	}

	//----------------------------------------------------ギルドとパーティ--------
	bool cheack_inParty(){
		// Only the first pTeamNum entries of i_pcTeam are scanned, so entries beyond the party
		// size are ignored.
		for (int i1 = 0; i1 < al_sMt.pTeamNum; i1++) {
			if (al_sMt.i_pcTeam [i1] == charaNum) {
				return true;
			}
		}
		return false;
	}
	// 街にいて、パーティに入っていない
	public bool cheack_InGirudo(){
		// Floor 0 is the town. A lost character never counts as being in the guild.
		return sav_nowMcFloor == 0 && !cheack_inParty () && sav_health != eHealth.e007_lost;
	}
	public bool cheack_InGirudo_healthNoOk(){
		return cheack_InGirudo () && sav_health != eHealth.e000_ok;
	}
	// 迷宮でパーティと同じマスに残されている
	bool cheack_atPartyPos(){
		// A character left in the maze can be picked up only when the floor and both coordinates
		// match the party's current square exactly. The two public wrappers below give the same
		// test.
		return sav_nowMcFloor != 0 && !cheack_inParty () && sav_health != eHealth.e007_lost
			&& sav_nowMcFloor == al_sMt.al_nowMCFloor && sav_nowMcPosX == al_sMt.al_nowMCPosX && sav_nowMcPosY == al_sMt.al_nowMCPosY;
	}
	public bool cheack_InPartyF_atCity_forDungeon(){
		return cheack_atPartyPos ();
	}
	public bool cheack_InPartyF_atDungeon_forDungeon(){
		return cheack_atPartyPos ();
	}
	public void set_cameCityReset(){
		set_battleEndReset ();
	}
	// 戦闘中だけのA.C.と眠りを戻す
	public void set_battleEndReset(){
		al_addAC = 0;
		al_actA = eChActA.e000_No;
		if (sav_health == eHealth.e001_sleep) {
			sav_health = eHealth.e000_ok;
		}
	}

	//----------------------------------------------------アイテム--------
	public int get_havingItemNum(){
		// Counts filled slots anywhere in the array. Because slots are packed, get_NewItem uses
		// this count as the index to write to.
		int re1 = 0;
		for (int i1 = 0; i1 < sav_having.Length; i1++) {
			if (sav_having [i1].eil != eItemList.e000_No) {
				re1++;
			}
		}
		return re1;
	}
	public itemCore1 get_itemCore1(int i1){
		// Looks up the item's data in masterS's item box by its eItemList value, so an empty slot
		// yields the e000_No entry.
		return al_sMt.al_ib.ic [(int)sav_having [i1].eil];
	}
	// 鑑定前はnameUnKnown
	public string getHavingItemName(int i1){
		if (sav_having [i1].eil == eItemList.e000_No) {
			return string.Empty;
		}
		if (sav_having [i1].revealF) {
			return get_itemCore1 (i1).name;
		}
		return get_itemCore1 (i1).nameUnKnown;
	}
	public bool cheack_CanGetNewItem(){
		return get_havingItemNum () < sav_having.Length;
	}
	public bool get_NewItem(itemHave ih_l){
		if (!cheack_CanGetNewItem ()) {
			return false;
		}
		// For example, 3 items fill slots 0-2, so the new item goes into slot 3. With all 10 slots
		// filled it returns false.
		sav_having [get_havingItemNum ()] = ih_l;
		return true;
	}
	// 後ろを詰める。装備番号も合わせる。戻り値は次のカーソル位置
	public int do_trashItem(int i1)
	{
		// The count is taken before the shift. Example: with 4 items, trashing slot 3 leaves a
		// count of 3, and the cursor 3 >= 3 returns 2. Trashing the only item gives -1, which is
		// clamped to 0.
		int num = get_havingItemNum ();
		for (int i2 = i1; i2 < sav_having.Length - 1; i2++) {
			sav_having [i2] = sav_having [i2 + 1];
		}
		// After the shift the last slot still holds its old copy, so it is cleared to keep the
		// empty tail.
		sav_having [sav_having.Length - 1].init ();
		// Each equip number moves like the items. Example: a weapon in slot 5 with slot 2 trashed
		// moves to 4. The trashed slot itself becomes -1, and -1 stays -1 because it is below any
		// trashed index.
		sav_equipWeapon = trash_equipNum (sav_equipWeapon, i1);
		sav_equipArmor = trash_equipNum (sav_equipArmor, i1);
		sav_equipShield = trash_equipNum (sav_equipShield, i1);
		sav_equipHelmet = trash_equipNum (sav_equipHelmet, i1);
		sav_equipAccessory = trash_equipNum (sav_equipAccessory, i1);
		num--;
		if (i1 >= num) {
			i1 = num - 1;
		}
		if (i1 < 0) {
			i1 = 0;
		}
		return i1;
	}
	int trash_equipNum(int equip_l, int i1){
		if (equip_l == i1) {
			return -1;
		}
		if (equip_l > i1) {
			return equip_l - 1;
		}
		return equip_l;
	}
	public bool cheack_doYouHaveTheItem(eItemList eil_l){
		for (int i1 = 0; i1 < sav_having.Length; i1++) {
			if (sav_having [i1].eil == eil_l) {
				return true;
			}
		}
		return false;
	}
	public bool delete_doYouHaveTheItem(eItemList eil_l){
		for (int i1 = 0; i1 < sav_having.Length; i1++) {
			if (sav_having [i1].eil == eil_l) {
				do_trashItem (i1);
				return true;
			}
		}
		return false;
	}
	// 司祭の鑑定。成功率は10+5*L.V.％
	public void do_ExpertOpinionItem(ref int kasol_l)
	{
		if (kasol_l >= get_havingItemNum ()) {
			return;
		}
		// For example, level 3 gives 25%. From level 18 the threshold reaches 100, so it always
		// succeeds.
		if (Random.Range (0, 100) < 10 + 5 * sav_lv) {
			sav_having [kasol_l].revealF = true;
		}
	}
	// 種類ごとの装備欄
	int get_equipNum(eItemTypeA eita_l){
		switch (eita_l) {
		case eItemTypeA.e001_Weapon:	return sav_equipWeapon;
		case eItemTypeA.e002_Armor:		return sav_equipArmor;
		case eItemTypeA.e003_Shield:	return sav_equipShield;
		case eItemTypeA.e004_Helmet:	return sav_equipHelmet;
		case eItemTypeA.e005_Accessory:	return sav_equipAccessory;
		}
		return -1;
	}
	void set_equipNum(eItemTypeA eita_l, int i1){
		switch (eita_l) {
		case eItemTypeA.e001_Weapon:	sav_equipWeapon = i1;	break;
		case eItemTypeA.e002_Armor:		sav_equipArmor = i1;	break;
		case eItemTypeA.e003_Shield:	sav_equipShield = i1;	break;
		case eItemTypeA.e004_Helmet:	sav_equipHelmet = i1;	break;
		case eItemTypeA.e005_Accessory:	sav_equipAccessory = i1;	break;
		}
	}
	// 装備と解除を切り替える。呪われた装備は外れない
	public void do_SelItemEquipTop(ref int kasol_l)
	{
		if (kasol_l >= get_havingItemNum ()) {
			return;
		}
		itemCore1 ic1 = get_itemCore1 (kasol_l);
		// For non-equipment types get_equipNum returns -1, but the type range check below rejects
		// them anyway. The class must also be allowed to wear the item.
		int now1 = get_equipNum (ic1.eitA);
		if (!ic1.get_EquipClass (sav_ecc) || ic1.eitA < eItemTypeA.e001_Weapon || ic1.eitA > eItemTypeA.e005_Accessory) {
			return;
		}
		// A cursed item already in this kind's slot blocks both taking it off and swapping another
		// item in.
		if (now1 >= 0 && get_itemCore1 (now1).curse) {
			return;
		}
		// Choosing the item already worn takes it off; anything else replaces whatever was worn in
		// that slot.
		if (now1 == kasol_l) {
			set_equipNum (ic1.eitA, -1);
		} else {
			set_equipNum (ic1.eitA, kasol_l);
		}
	}
	public bool cheackEquipKasolA(int i1){
		return i1 == sav_equipWeapon || i1 == sav_equipArmor || i1 == sav_equipShield
			|| i1 == sav_equipHelmet || i1 == sav_equipAccessory;
	}
	public bool cheackEquipKasolA_andCurse(int i1, ref bool curseF){
		if (!cheackEquipKasolA (i1)) {
			return false;
		}
		curseF = get_itemCore1 (i1).curse;
		return true;
	}
	// 職業の素のA.C.は10、忍者はL.V.3ごとに1さがる。装備と呪文で上下する
	public int get_AC(){
		// Lower is better. Example: a level-9 ninja with no gear has 10 - 3 = 7. Items with Ac -2
		// and -1, a battle spell of -2 and a party bonus of 1 give 7-2-1-2-1 = 1.
		int re1 = 10;
		if (sav_ecc == eChaClass.e007_Ninjya) {
			re1 -= sav_lv / 3;
		}
		for (int i1 = 0; i1 < sav_having.Length; i1++) {
			// Each slot is tested against the five equip numbers, so -1 entries add nothing.
			if (cheackEquipKasolA (i1) && sav_having [i1].eil != eItemList.e000_No) {
				re1 += get_itemCore1 (i1).Ac;
			}
		}
		return re1 + al_addAC - al_sMt.al_eternalACBounus;
	}
	// 呪文として使える道具
	public bool cheack_and_set_Item(int i1, eMagicUseTiming emut_l)
	{
		// Only a filled slot whose item type is e010_useMagic qualifies, and its spell must be
		// usable at this timing. al_settedMagicLv is left alone because the item path spends no
		// spell points.
		if (i1 >= get_havingItemNum () || get_itemCore1 (i1).eitA != eItemTypeA.e010_useMagic) {
			return false;
		}
		magicCore1 mc1 = get_itemCore1 (i1).get_mC1 ();
		if (!cheack_useTiming (mc1, emut_l)) {
			return false;
		}
		al_settedMagic = mc1;
		al_settedItemNum = i1;
		return true;
	}

	//----------------------------------------------------呪文--------
	public bool get_leanMagF(eMagicMPenum emmp_l, int i1){
		return learnMagF [(int)emmp_l * magLvWidth + i1];
	}
	public void set_leanMagF(bool f1, eMagicMPenum emmp_l, int i1){
		learnMagF [(int)emmp_l * magLvWidth + i1] = f1;
	}
	public int get_learnMagF_length(){
		return learnMagF.Length;
	}
	/// <summary>
	/// Raw flat access for save and load, which walk indexes 0 to get_learnMagF_length()-1.
	/// </summary>
	public bool get_learnMagF_atSave(int i1){
		return learnMagF [i1];
	}
	public void set_learnMagF_atLoad(int i1, bool f1){
		learnMagF [i1] = f1;
	}
	public bool cheack_leanMagF_canUseLv(eMagicMPenum emmp_l){
		for (int i1 = 0; i1 < magLvWidth; i1++) {
			if (get_leanMagF (emmp_l, i1)) {
				return true;
			}
		}
		return false;
	}
	public bool cheack_leanMag_canUseAll(){
		for (int i1 = 0; i1 < (int)eMagicMPenum.max; i1++) {
			if (cheack_leanMagF_canUseLv ((eMagicMPenum)i1)) {
				return true;
			}
		}
		return false;
	}
	// 常時使用可はキャンプでも戦闘でも使える
	bool cheack_useTiming(magicCore1 mc1, eMagicUseTiming emut_l){
		return mc1.emut == eMagicUseTiming.e000_fullTime || mc1.emut == emut_l;
	}
	// 覚えていて、そのレベルのM.P.が残っていれば決める。M.P.はとなえる時に1つ使う
	public bool cheack_and_set_Magic(eMagicMPenum emmp_l, int i1, eMagicUseTiming emut_l)
	{
		// Gets the spell list for that level from masterS's magic box. The slot must lie inside
		// that list and be learned, and the level needs at least one point left.
		magicCore1[] mc2 = al_sMt.al_mcb.get_MagicCore2 (emmp_l);
		// Points are not spent here but in do_settedBattleActFirst, so choosing and then
		// cancelling costs nothing.
		if (i1 < 0 || i1 >= mc2.Length || !get_leanMagF (emmp_l, i1) || sav_mpNow [(int)emmp_l] <= 0
			|| !cheack_useTiming (mc2 [i1], emut_l)) {
			return false;
		}
		al_settedMagicLv = (int)emmp_l;
		al_settedMagic = mc2 [i1];
		al_settedItemNum = -1;
		return true;
	}
	public magicCore1 get_settedMagicCore1(){
		return al_settedMagic;
	}
	public void setMpFull(){
		for (int i1 = 0; i1 < sav_mpNow.Length; i1++) {
			sav_mpNow [i1] = sav_mpMax [i1];
		}
	}
	public void debug_leanMagAll(){
		for (int i1 = 0; i1 < learnMagF.Length; i1++) {
			learnMagF [i1] = true;
		}
	}
	// 開いた呪文レベルの数。魔術師と僧侶は1から2L.V.ごと、司祭は4L.V.ごと、侍と君主は4から3L.V.ごと
	int get_magicLvOpen(bool mageF)
	{
		// A start of 100 means that side stays closed below level 100. The bishop's start of 1 and
		// step of 4 apply to both sides.
		int start1 = 100, step1 = 2;
		switch (sav_ecc) {
		case eChaClass.e001_Mage:		if (mageF) { start1 = 1; } break;
		case eChaClass.e002_Priest:		if (!mageF) { start1 = 1; } break;
		case eChaClass.e004_Bishop:		start1 = 1; step1 = 4; break;
		case eChaClass.e005_Samurai:	if (mageF) { start1 = 4; step1 = 3; } break;
		case eChaClass.e006_Lord:		if (!mageF) { start1 = 4; step1 = 3; } break;
		}
		if (sav_lv < start1) {
			return 0;
		}
		// Examples: a level-5 mage gets 1+(5-1)/2 = 3, and a level-10 samurai's mage side gets
		// 1+(10-4)/3 = 3. A mage reaches the cap of 7 at level 13.
		int n1 = 1 + (sav_lv - start1) / step1;
		if (n1 > 7) {
			n1 = 7;
		}
		return n1;
	}
	// 開いたレベルの呪文をすべて覚え、M.P.最大値は新しいレベルから2,4,6…(9まで)。新しく覚えたらtrue
	bool update_magicParam()
	{
		bool re1 = false;
		for (int m1 = 0; m1 < 2; m1++) {
			// m1 0 is the mage side (levels 0-6) and m1 1 is the priest side (levels 7-13).
			int open1 = get_magicLvOpen (m1 == 0);
			for (int k = 0; k < open1; k++) {
				// Every spell in each opened level's list is learned at once.
				int lv1 = k + m1 * 7;
				int len1 = al_sMt.al_mcb.get_MagicCore2 ((eMagicMPenum)lv1).Length;
				for (int i1 = 0; i1 < len1; i1++) {
					if (!get_leanMagF ((eMagicMPenum)lv1, i1)) {
						set_leanMagF (true, (eMagicMPenum)lv1, i1);
						re1 = true;
					}
				}
				// The newest open level gets 2 and each older level 2 more. For example, open1 = 3
				// gives 6, 4 and 2 for k = 0, 1, 2. From the fifth level back the value caps at 9.
				int mp1 = 2 * (open1 - k);
				if (mp1 > 9) {
					mp1 = 9;
				}
				// Maximums only rise here. getInitPaam zeroes them first, but
				// do_classChangePenalty keeps them.
				if (sav_mpMax [lv1] < mp1) {
					sav_mpMax [lv1] = mp1;
				}
			}
		}
		return re1;
	}

	//----------------------------------------------------キャラ作成と転職--------
	// 種族の基本値（力・知恵・信仰心・生命力・すばやさ・運の順）
	static readonly int[,] raceParam = {
		{ 8, 8, 5, 8, 8, 9 },
		{ 7, 10, 10, 6, 9, 6 },
		{ 10, 7, 10, 10, 5, 6 },
		{ 7, 7, 10, 8, 10, 7 },
		{ 5, 7, 7, 6, 10, 15 },
	};
	void set_BasicParam(eChaRase ecr_l)
	{
		// sav_ecr must be set before the reads, because getBasicParam2 picks the row by
		// (int)sav_ecr. For example, the row at index 2 gives strength 10 and agility 5.
		sav_ecr = ecr_l;
		sav_str = getBasicParam2 (eChaParam.e00_str);
		sav_int = getBasicParam2 (eChaParam.e01_int);
		sav_pie = getBasicParam2 (eChaParam.e02_pie);
		sav_vit = getBasicParam2 (eChaParam.e03_vit);
		sav_agl = getBasicParam2 (eChaParam.e04_agl);
		sav_luk = getBasicParam2 (eChaParam.e05_luk);
	}
	public void set_BasicParamHuman(){	set_BasicParam (eChaRase.e000_Normal);	}
	public void set_BasicParamElf(){	set_BasicParam (eChaRase.e001_Elf);	}
	public void set_BasicParamDwarf(){	set_BasicParam (eChaRase.e002_Dwarf);	}
	public void set_BasicParamGnorm(){	set_BasicParam (eChaRase.e003_Gnorm);	}
	public void set_BasicParamHobbit(){	set_BasicParam (eChaRase.e004_Hobbit);	}
	public int getBasicParam2(eChaParam ecp_l){
		return raceParam [(int)sav_ecr, (int)ecp_l];
	}
	// どの能力値も18まで
	public int getMaxParam2(eChaParam ecp_l){
		// Every stat has the same cap of 18, whatever the argument.
		return 18;
	}
	// ボーナスは5～9、10回に1回さらに+10
	public int getChMakeBonus(){
		// Integer Random.Range excludes its upper bound, so the result is 5-9, or 15-19 with the
		// extra roll.
		int re1 = Random.Range (5, 10);
		if (Random.Range (0, 10) == 0) {
			re1 += 10;
		}
		return re1;
	}
	/// <summary>
	/// Besides the stat minimums, alignment matters. Priest and bishop are refused to e002_N, thief
	/// to e001_G and samurai to e003_E. Lord needs e001_G and ninja e003_E.
	/// </summary>
	public bool cheack_ClassChangeFighter(){	return sav_str >= 11;	}
	public bool cheack_ClassChangeMage(){	return sav_int >= 11;	}
	public bool cheack_ClassChangePriest(){	return sav_pie >= 11 && sav_ecs != eChaSect.e002_N;	}
	public bool cheack_ClassChangeThief(){	return sav_agl >= 11 && sav_ecs != eChaSect.e001_G;	}
	public bool cheack_ClassChangeBishop(){	return sav_int >= 12 && sav_pie >= 12 && sav_ecs != eChaSect.e002_N;	}
	public bool cheack_ClassChangeSamurai(){
		return sav_str >= 15 && sav_int >= 11 && sav_pie >= 10 && sav_vit >= 14 && sav_agl >= 10 && sav_ecs != eChaSect.e003_E;
	}
	public bool cheack_ClassChangeLord(){
		return sav_str >= 15 && sav_int >= 12 && sav_pie >= 12 && sav_vit >= 15 && sav_agl >= 14 && sav_luk >= 15 && sav_ecs == eChaSect.e001_G;
	}
	public bool cheack_ClassChangeNinjya(){
		return sav_str >= 17 && sav_int >= 17 && sav_pie >= 17 && sav_vit >= 17 && sav_agl >= 17 && sav_luk >= 17 && sav_ecs == eChaSect.e003_E;
	}
	// 職業のヒットダイス
	int get_hitDice(){
		// Every class not listed, such as fighter, samurai or lord, gets 10.
		switch (sav_ecc) {
		case eChaClass.e001_Mage:		return 4;
		case eChaClass.e003_Thief:
		case eChaClass.e004_Bishop:		return 6;
		case eChaClass.e002_Priest:
		case eChaClass.e007_Ninjya:		return 8;
		}
		return 10;
	}
	// 作成完了の清算。最初のH.P.はヒットダイス+生命力/6、年齢14～16、所持金100～199
	public void getInitPaam()
	{
		// Resets everything to a fresh level-1 character. Race stats and class must already be
		// set, because hit points and the hit die come from them.
		sav_clearF = false;
		sav_lv = 1;
		sav_exp = 0;
		// For example, a mage (hit die 4) with vitality 6 starts with 4 + 6/6 = 5 HP.
		sav_hpMax = get_hitDice () + sav_vit / 6;
		hpNow = sav_hpMax;
		// Random.Range(0, 3) gives 0-2, so the age is 14-16.
		sav_age = 14 + Random.Range (0, 3);
		sav_week = 0;
		sav_gold = 100 + Random.Range (0, 100);
		sav_health = eHealth.e000_ok;
		sav_nowMcFloor = 0;
		sav_nowMcPosX = 0;
		sav_nowMcPosY = 0;
		for (int i1 = 0; i1 < sav_having.Length; i1++) {
			sav_having [i1].init ();
		}
		sav_equipWeapon = sav_equipArmor = sav_equipShield = sav_equipHelmet = sav_equipAccessory = -1;
		for (int i1 = 0; i1 < learnMagF.Length; i1++) {
			learnMagF [i1] = false;
		}
		for (int i1 = 0; i1 < sav_mpNow.Length; i1++) {
			// Only the maximums are zeroed here. update_magicParam rebuilds them and setMpFull
			// copies them into the current points.
			sav_mpMax [i1] = 0;
		}
		update_magicParam ();
		setMpFull ();
		set_battleEndReset ();
	}
	// 転職：L.V.1、経験値0、能力値は種族の基本値に戻り、装備は外れる。覚えた呪文は残る
	public void do_classChangePenalty()
	{
		// HP, spell maximums, current points and learned flags are left untouched.
		sav_lv = 1;
		sav_exp = 0;
		set_BasicParam (sav_ecr);
		sav_equipWeapon = sav_equipArmor = sav_equipShield = sav_equipHelmet = sav_equipAccessory = -1;
	}
	public string getClassNameT(){
		switch (sav_ecc) {
		case eChaClass.e001_Mage:		return "まほうつかい";
		case eChaClass.e002_Priest:		return "そうりょ";
		case eChaClass.e003_Thief:		return "とうぞく";
		case eChaClass.e004_Bishop:		return "しさい";
		case eChaClass.e005_Samurai:	return "さむらい";
		case eChaClass.e006_Lord:		return "ロード";
		case eChaClass.e007_Ninjya:		return "にんじゃ";
		}
		return "せんし";
	}
	public string getRaceNameT(){
		switch (sav_ecr) {
		case eChaRase.e001_Elf:		return "エルフ";
		case eChaRase.e002_Dwarf:	return "ドワーフ";
		case eChaRase.e003_Gnorm:	return "ノーム";
		case eChaRase.e004_Hobbit:	return "ホビット";
		}
		return "にんげん";
	}

	//----------------------------------------------------宿屋--------
	// 部屋ごとの1週間の料金と回復量。H.P.が減っている時だけ払って休み、52週で1歳とる
	public void do_yadoya(int room_l)
	{
		// Room 0 costs and heals nothing, but it still passes a week while hurt. Example: room 2
		// with 60 gold at 5/11 HP pays 50, heals 3 to 8 and adds a week.
		int[] gold1 = { 0, 10, 50, 200, 500 };
		int[] hp1 = { 0, 1, 3, 7, 10 };
		// Nothing happens when the room index is out of range, HP is full, gold is short or the
		// character is not alive.
		if (room_l < 0 || room_l >= gold1.Length || hpNow >= sav_hpMax || sav_gold < gold1 [room_l] || !cheack_live ()) {
			return;
		}
		sav_gold -= gold1 [room_l];
		addHpNow_LiveHealthOk (hp1 [room_l]);
		sav_week++;
		if (sav_week >= 52) {
			sav_week = 0;
			sav_age++;
		}
	}
	// 次のL.V.までの累計経験値は1000*L.V.*L.V.
	int get_needExp(int lv_l){
		// For example, level 1 needs 1000 in total and level 2 needs 4000.
		return 1000 * lv_l * lv_l;
	}
	// 能力値は30％で+1、10％で-1（3～18）。H.P.はヒットダイス+生命力/6
	int get_paramUp(ref int par_l){
		// A roll of 0-2 raises the stat (30%) and a roll of 9 lowers it (10%), but only inside
		// 3-18.
		int r1 = Random.Range (0, 10);
		if (r1 < 3 && par_l < 18) {
			par_l++;
			return 1;
		}
		if (r1 == 9 && par_l > 3) {
			par_l--;
			return -1;
		}
		return 0;
	}
	public void do_LVUpTop(ref int needExp_l, ref int hp_l, ref int str_l, ref int int_l, ref int pie_l,
		ref int vit_l, ref int agl_l, ref int luk_l, ref bool getMagF_l)
	{
		// When experience falls short, needExp_l is the positive shortfall and nothing changes.
		// Otherwise exactly one level is gained per call. Example: level 2 with 4500 has 4000-4500
		// = -500, so the character reaches level 3.
		needExp_l = get_needExp (sav_lv) - sav_exp;
		hp_l = str_l = int_l = pie_l = vit_l = agl_l = luk_l = 0;
		getMagF_l = false;
		if (needExp_l > 0) {
			return;
		}
		sav_lv++;
		str_l = get_paramUp (ref sav_str);
		int_l = get_paramUp (ref sav_int);
		pie_l = get_paramUp (ref sav_pie);
		vit_l = get_paramUp (ref sav_vit);
		agl_l = get_paramUp (ref sav_agl);
		luk_l = get_paramUp (ref sav_luk);
		// Stats change before the roll, so a vitality gain already counts. A dead character's
		// maximum still rises, but addHpNow_LiveHealthOk leaves current HP alone.
		hp_l = Random.Range (1, get_hitDice () + 1) + sav_vit / 6;
		sav_hpMax += hp_l;
		addHpNow_LiveHealthOk (hp_l);
		getMagF_l = update_magicParam ();
	}

	//----------------------------------------------------戦闘--------
	public string getAction(){
		switch (al_actA) {
		case eChActA.e001_fight:	return "たたかう";
		case eChActA.e002_magic:	return "じゅもん";
		case eChActA.e003_dispel:	return "ディスペル";
		case eChActA.e004_defense:	return "みをまもる";
		case eChActA.e005_item:		return "アイテム";
		case eChActA.e006_escape:	return "にげる";
		}
		return string.Empty;
	}
	// 前の3人だけが武器でたたかえる
	public bool cheack_BattleAct_FightCanUse(int pTeamSlot_l){
		// The slot is the position in the party order. Slots 0-2 may fight.
		return pTeamSlot_l < 3;
	}
	public bool cheack_BattleAct_DispelCanUse(){
		return sav_ecc == eChaClass.e002_Priest || sav_ecc == eChaClass.e004_Bishop || sav_ecc == eChaClass.e006_Lord;
	}
	public bool cheack_BattleAct_ItemCanUse(){
		return get_havingItemNum () > 0;
	}
	// 小さいほど先に動く（masterSは昇順に並べる）。すばやさで小さくなる
	public void update_speed(){
		// For example, agility 18 subtracts (18-10)/2 = 4, giving -2 to 5. Agility 3 subtracts
		// -7/2 = -3 (truncated toward zero), giving 5 to 12.
		al_speed = Random.Range (2, 10) - (sav_agl - 10) / 2;
	}
	public int get_speed(){
		return al_speed;
	}
	void add_AtkedList(int charaNum_l){
		// Appends to masterS's shared target list as a party member (not an enemy) with a second
		// field of 0.
		al_sMt.b_chAtkedEnemyF [al_sMt.al_chAtkedNum] = false;
		al_sMt.i_chAtked1 [al_sMt.al_chAtkedNum] = charaNum_l;
		al_sMt.i_chAtked2 [al_sMt.al_chAtkedNum] = 0;
		al_sMt.al_chAtkedNum++;
	}
	public void update_AtkedListT_One_forMons(){
		al_sMt.al_chAtkedNum = 0;
		add_AtkedList (charaNum);
	}
	// パーティ全員（生きている者）
	public void update_AtkedListT_GroupAll_forMons(){
		al_sMt.al_chAtkedNum = 0;
		for (int i1 = 0; i1 < al_sMt.pTeamNum; i1++) {
			if (al_sMt.al_cb.s_charaPC [al_sMt.i_pcTeam [i1]].cheack_live ()) {
				add_AtkedList (al_sMt.i_pcTeam [i1]);
			}
		}
	}
	// 効果が出なかった（死んでいる・抵抗した）時true、効果が出た時false。抵抗は運*3％
	public bool cheack_Success_and_AddEffect_Core1(eMagicEffect emf_l, ref int addHpVal_l)
	{
		// Dead targets report no effect without changing anything.
		if (!cheack_live ()) {
			return true;
		}
		switch (emf_l) {
		case eMagicEffect.e001_Damage:
			// Damage arrives negative. It is negated, reduced by masterS's difficulty setting,
			// negated back and written to the ref, so the caller can show the final amount.
			addHpVal_l = -al_sMt.setDamageDeclease_eDifficultyLevel (-addHpVal_l);
			addHpNow_LiveHealthOk (addHpVal_l);
			return false;
		case eMagicEffect.e101_doPoison:
		case eMagicEffect.e102_doParaly:
		case eMagicEffect.e103_doPetrif:
			if (addHpVal_l == 0) {
				return true;
			}
			// Status effects need a nonzero addHpVal_l. Luck 10 resists 30% of the time and luck
			// 18 54%.
			if (Random.Range (0, 100) < sav_luk * 3) {
				addHpVal_l = 0;
				return true;
			}
			eHealth eh1 = eHealth.e002_poison;
			if (emf_l == eMagicEffect.e102_doParaly) {
				eh1 = eHealth.e003_paraly;
			} else if (emf_l == eMagicEffect.e103_doPetrif) {
				eh1 = eHealth.e004_petrif;
			}
			// A state only worsens by order. For example, poison does not replace existing
			// paralysis.
			if (sav_health < eh1) {
				sav_health = eh1;
			}
			return false;
		}
		return true;
	}
	// 生きているグループ。なければ最初の生きているグループ
	int get_liveMonsGroup(int g1){
		if (g1 >= 0 && g1 < al_sMt.al_mob.s_monC1.Length && al_sMt.al_mob.s_monC1 [g1].get_enemyNumNow () > 0) {
			return g1;
		}
		for (int i1 = 0; i1 < al_sMt.al_mob.s_monC1.Length; i1++) {
			if (al_sMt.al_mob.s_monC1 [i1].get_enemyNumNow () > 0) {
				return i1;
			}
		}
		// If no group has monsters left, this falls back to group 0.
		return 0;
	}
	// たたかうは敵1体、ディスペルは敵1グループを呪文と同じく選ぶ
	public void do_settedBattleActFirst()
	{
		al_sMt.al_chAtkedNum = 0;
		// The spell's target kind is the default. Fight and dispel override it, while defense,
		// escape and no command return with the target list left empty.
		eMagicTarget emt1 = al_settedMagic.emt;
		switch (al_actA) {
		case eChActA.e001_fight:	emt1 = eMagicTarget.e004_enemy_one;	break;
		case eChActA.e003_dispel:	emt1 = eMagicTarget.e005_enemy_group;	break;
		// The name is captured before the item may break, and items spend no spell points.
		case eChActA.e005_item:
			al_settedItemName = getHavingItemName (al_settedItemNum);
			do_itemBreak ();
			break;
		// One point of the chosen level is spent when the spell is cast, even if the target proves
		// to be gone.
		case eChActA.e002_magic:	sav_mpNow [al_settedMagicLv]--;	break;
		default:	return;
		}
		switch (emt1) {
		case eMagicTarget.e000_me:
			add_AtkedList (charaNum);
			break;
		case eMagicTarget.e001_friend_one:
			add_AtkedList (al_act_tagetNum);
			break;
		case eMagicTarget.e002_friend_group:
		case eMagicTarget.e003_friend_All:
			update_AtkedListT_GroupAll_forMons ();
			break;
		case eMagicTarget.e004_enemy_one:
			// A choice of a dead group is moved to a living one before the monster box builds the
			// target list.
			al_act_tagetNum = get_liveMonsGroup (al_act_tagetNum);
			al_sMt.al_mob.s_monC1 [al_act_tagetNum].update_AtkedListT_One_forPC ();
			break;
		case eMagicTarget.e005_enemy_group:
			al_act_tagetNum = get_liveMonsGroup (al_act_tagetNum);
			al_sMt.al_mob.s_monC1 [al_act_tagetNum].update_AtkedListT_Group_forPC ();
			break;
		case eMagicTarget.e006_enemy_All:
			al_sMt.al_mob.update_AtkedListTConnect_All_forPC ();
			break;
		}
	}
	string get_monsName(int count_l){
		// For enemy entries, i_chAtked1 holds the monster group index.
		return al_sMt.al_mob.s_monC1 [al_sMt.i_chAtked1 [count_l]].get_name ();
	}
	// 1回ごとに1つのメッセージを出し、終わったらtrue
	public bool do_settedActSeconds(ref int count_l)
	{
		// Returns false after showing a message for the step at count_l, and true when the action
		// is finished.
		switch (al_actA) {
		case eChActA.e001_fight:	return do_settedFightSecond (ref count_l);
		case eChActA.e002_magic:
		case eChActA.e005_item:		return do_settedMagicSecond (ref count_l);
		case eChActA.e003_dispel:	return do_settedDispelSecond (ref count_l);
		case eChActA.e004_defense:
			al_sMt.set_showText_BattleAction1 (sav_name + "は\nみをまもっている");
			// Defense shows its message on step 0 and finishes on the next step.
			return count_l != 0;
		case eChActA.e006_escape:	return do_settedEscapeSecond (ref count_l);
		}
		return true;
	}
	// 1+At回ふる（戦士・侍・君主・忍者は5L.V.ごとに+1）。命中はモンスターと同じ式で、L.V.+Stをモンスターのレベルの代わりに使う。力16から1ずつダメージ+1
	bool do_settedFightSecond(ref int count_l)
	{
		if (count_l >= al_sMt.al_chAtkedNum) {
			return true;
		}
		// Without a weapon the character hits for 1d2 with no hit or swing bonus.
		int dNum = 1, dSur = 2, dAdd = 0, st1 = 0, at1 = 0;
		if (sav_equipWeapon >= 0) {
			itemCore1 ic1 = get_itemCore1 (sav_equipWeapon);
			dNum = ic1.damageDiceNum;
			dSur = ic1.damageDiceSurface;
			dAdd = ic1.damageAddNum;
			st1 = ic1.St;
			at1 = ic1.At;
		}
		monsterCore1 mc1 = al_sMt.al_mob.s_monC1 [al_sMt.i_chAtked1 [count_l]];
		// Example: level 5, St 1, monster A.C. 4 gives val2 = 19-6-4 = 9 and val4 = 10. A roll of
		// 0-19 then hits at 10 or more, which is 50%.
		int val2 = 19 - (sav_lv + st1) - mc1.get_nowAC ();
		if (val2 > 19) {
			val2 = 19;
		} else if (val2 < 0) {
			val2 = 0;
		}
		// val4 runs from 0 to 19. At 0 no roll can hit, and at 19 only a roll of 0 misses.
		int val4 = 19 - val2;
		if (sav_ecc == eChaClass.e000_Fighter || sav_ecc == eChaClass.e005_Samurai || sav_ecc == eChaClass.e006_Lord || sav_ecc == eChaClass.e007_Ninjya) {
			// For example, a level-10 fighter gets 2 extra swings, 3 in all.
			at1 += sav_lv / 5;
		}
		if (sav_str > 15) {
			// For example, strength 18 adds 3 to every hit.
			dAdd += sav_str - 15;
		}
		int suc1 = 0;
		for (int i1 = 0; i1 < 1 + at1; i1++) {
			if (Random.Range (0, 20) + val4 >= 20) {
				suc1 += dAdd;
				for (int i2 = 0; i2 < dNum; i2++) {
					suc1 += Random.Range (1, dSur + 1);
				}
			}
		}
		string name1 = get_monsName (count_l);
		suc1 = -suc1;
		bool deathF = false;
		bool invalidF = false;
		// count_l is passed by ref and checked again afterwards. Once it reaches the end of the
		// list, no message is shown.
		al_sMt.al_mob.cheack_Success_and_AddDamage (eMagicEffect.e001_Damage, ref count_l, ref suc1, ref deathF, ref invalidF);
		if (count_l >= al_sMt.al_chAtkedNum) {
			return true;
		}
		string buff1 = sav_name + "は、" + name1 + "に\n" + (1 + at1) + "回こうげきし、";
		if (suc1 < 0) {
			buff1 += string.Empty + (-suc1) + "ダメージあたえた。";
		} else {
			buff1 += "はずれた。";
		}
		if (deathF) {
			buff1 += "\n" + name1 + "を、たおした。";
		}
		al_sMt.set_showText_BattleAction1 (buff1);
		return false;
	}
	string get_magicUseText(){
		if (al_actA == eChActA.e005_item) {
			return sav_name + "は、" + al_settedItemName + "をつかった。\n";
		}
		return sav_name + "は、" + al_settedMagic.name + "をとなえた。\n";
	}
	// 道具はbreak256/256の確率でがらくたになる
	void do_itemBreak(){
		// For example, a break256 of 64 breaks the item 25% of the time. The slot becomes
		// e001_BrokenItem in place.
		if (al_settedItemNum >= 0 && Random.Range (0, 256) < get_itemCore1 (al_settedItemNum).break256) {
			sav_having [al_settedItemNum].eil = eItemList.e001_BrokenItem;
		}
	}
	bool do_settedMagicSecond(ref int count_l)
	{
		if (count_l >= al_sMt.al_chAtkedNum) {
			// An empty target list still uses up the turn. On step 0 it shows the "nothing
			// happened" message and advances count_l itself, so the next call ends the action.
			if (count_l == 0) {
				al_sMt.set_showText_BattleAction1 (get_magicUseText () + "しかし、なにもおこらなかった。");
				count_l++;
				return false;
			}
			return true;
		}
		string buff1 = get_magicUseText ();
		// Dice are rolled anew for each step, so each target gets its own roll.
		int val1 = al_settedMagic.do_calcMagicDice ();
		if (al_sMt.b_chAtkedEnemyF [count_l]) {
			bool deathF = false;
			bool invalidF = true;
			// hp1 carries the effect's value to the monster box: a negative roll for damage, 1 for
			// sleep, -1 for the instant-death kinds and a positive roll for raising enemy A.C.
			// invalidF starts true.
			int hp1 = -val1;
			if (al_settedMagic.emf == eMagicEffect.e004_doSleep) { hp1 = 1; }
			if (al_settedMagic.emf == eMagicEffect.e010_InstantDeathAll || al_settedMagic.emf == eMagicEffect.e011_InstantDeathLiver
				|| al_settedMagic.emf == eMagicEffect.e014_WeekMonsDeath) { hp1 = -1; }
			if (al_settedMagic.emf == eMagicEffect.e003_ACUp_forEnemy) { hp1 = val1; }
			al_sMt.al_mob.cheack_Success_and_AddDamage (al_settedMagic.emf, ref count_l, ref hp1, ref deathF, ref invalidF);
			if (count_l >= al_sMt.al_chAtkedNum) {
				return true;
			}
			buff1 += get_monsName (count_l) + "に";
			if (invalidF) {
				buff1 += "影響がなかった。";
			} else if (al_settedMagic.emf == eMagicEffect.e001_Damage) {
				buff1 += string.Empty + (-hp1) + "ダメージあたえた。";
			} else {
				buff1 += "ききめがあった。";
			}
			if (deathF) {
				buff1 += "\n" + get_monsName (count_l) + "を、たおした。";
			}
		} else {
			// For friend entries, i_chAtked1 holds the character index.
			charaCore1 cc1 = al_sMt.al_cb.s_charaPC [al_sMt.i_chAtked1 [count_l]];
			buff1 += cc1.sav_name + "は、" + cc1.do_magicEffect (al_settedMagic, val1);
		}
		al_sMt.set_showText_BattleAction1 (buff1);
		return false;
	}
	// 味方への呪文の効果。結果の文を返す
	string do_magicEffect(magicCore1 mc1, int val1)
	{
		switch (mc1.emf) {
		case eMagicEffect.e000_RecoverHp:
			if (!cheack_live ()) {
				break;
			}
			// The text shows the real gain after clamping. For example, healing 8 at 9/11 reports
			// 2.
			int hp1 = hpNow;
			addHpNow_LiveHealthOk (val1);
			return string.Empty + (hpNow - hp1) + "かいふくした。";
		case eMagicEffect.e002_ACDown_forFriend:
			al_addAC -= val1;
			return "A.C.が" + val1 + "さがった。";
		case eMagicEffect.e006_RecoverPaaly:
			// Cures states after e000_ok and before stone: sleep, poison and paralysis.
			if (sav_health < eHealth.e004_petrif && sav_health != eHealth.e000_ok) {
				sav_health = eHealth.e000_ok;
				return "なおった。";
			}
			break;
		case eMagicEffect.e007_RecoverPetrf:
			if (sav_health < eHealth.e005_dead && sav_health != eHealth.e000_ok) {
				sav_health = eHealth.e000_ok;
				return "なおった。";
			}
			break;
		case eMagicEffect.e008_RecoverDeath1:
		case eMagicEffect.e009_RecoverDeath2:
			// The first effect raises only the dead, to 1 HP. The second also raises the ashed, to
			// full HP.
			if (sav_health == eHealth.e005_dead || (sav_health == eHealth.e006_ashed && mc1.emf == eMagicEffect.e009_RecoverDeath2)) {
				sav_health = eHealth.e000_ok;
				hpNow = (mc1.emf == eMagicEffect.e009_RecoverDeath2) ? sav_hpMax : 1;
				return "いきかえった。";
			}
			break;
		case eMagicEffect.e021_makeLight:
			// These set party-wide masterS values, replacing the old value rather than adding to
			// it.
			al_sMt.al_eternalLightBounus = val1;
			return "あかりにつつまれた。";
		case eMagicEffect.e022_ACDown_Everytime:
			al_sMt.al_eternalACBounus = val1;
			return "A.C.が" + val1 + "さがった。";
		case eMagicEffect.e023_enemyKnown:
			al_sMt.al_eternalRevealFBounus = true;
			return "てきのしょうたいがわかるようになった。";
		case eMagicEffect.e025_returnCity:
			al_sMt.al_cityReturnF = true;
			return "まちへかえる。";
		case eMagicEffect.e026_lookForFriends:
			string str1 = string.Empty;
			for (int i1 = 0; i1 < al_sMt.al_cb.s_charaPC.Length; i1++) {
				charaCore1 cc1 = al_sMt.al_cb.s_charaPC [i1];
				// Lists every character in the maze outside the party, with depth shown as a
				// positive number. For example, floor -3 prints B3F.
				if (cc1.sav_nowMcFloor != 0 && !cc1.cheack_inParty ()) {
					str1 += "\n" + cc1.sav_name + "　B" + (-cc1.sav_nowMcFloor) + "F (" + cc1.sav_nowMcPosX + "," + cc1.sav_nowMcPosY + ")";
				}
			}
			return "なかまをさがした。" + str1;
		}
		return "影響がなかった。";
	}
	// アンデッドだけが、50+5*L.V.％でひとりずつきえる
	bool do_settedDispelSecond(ref int count_l)
	{
		// Runs once, on step 0, over the whole group list from do_settedBattleActFirst.
		if (count_l != 0) {
			return true;
		}
		monsterCore1 mc1 = al_sMt.al_mob.s_monC1 [al_act_tagetNum];
		string buff1 = sav_name + "は、ディスペルをとなえた。\n";
		int kill1 = 0;
		if (mc1.monsPara.emtB == eMonsterTypeB.e007_UnDead) {
			for (int c1 = 0; c1 < al_sMt.al_chAtkedNum; c1++) {
				if (Random.Range (0, 100) < 50 + 5 * sav_lv) {
					int c2 = c1, hp1 = -1;
					bool deathF = false, invalidF = false;
					// Each monster rolls on its own. Level 4 succeeds 70% of the time, and level
					// 10 or higher always does. The copy c2 is passed so that the call cannot move
					// the loop index.
					mc1.cheack_Success_and_AddDamage (eMagicEffect.e010_InstantDeathAll, ref c2, ref hp1, ref deathF, ref invalidF);
					if (deathF) {
						kill1++;
					}
				}
			}
		}
		if (kill1 > 0) {
			buff1 += mc1.get_name () + "が" + kill1 + "たい、きえさった。";
		} else {
			buff1 += "ききめがなかった。";
		}
		al_sMt.set_showText_BattleAction1 (buff1);
		return false;
	}
	// にげる人数が多いほどにげやすい。40+10*人数％
	bool do_settedEscapeSecond(ref int count_l)
	{
		if (count_l != 0) {
			return true;
		}
		// The count is raised before the roll. For example, the first escape attempt counted gives
		// 50% and the second 60%, if escape is allowed at all.
		al_sMt.al_escapeComandCount++;
		string buff1 = sav_name + "は、にげだした。\n";
		if (al_sMt.al_escapePossibleF && Random.Range (0, 100) < 40 + 10 * al_sMt.al_escapeComandCount) {
			al_sMt.al_escapeSuccessF = true;
			buff1 += "パーティは、にげきった。";
		} else {
			buff1 += "しかし、にげられなかった。";
		}
		al_sMt.set_showText_BattleAction1 (buff1);
		return false;
	}

	//----------------------------------------------------宝箱--------
	bool cheack_thiefF(){
		return sav_ecc == eChaClass.e003_Thief || sav_ecc == eChaClass.e007_Ninjya;
	}
	eTreasureTrapA get_randomTrap(){
		// The range excludes 0 (e000_noTrap) and max, so a random report always names some trap.
		return (eTreasureTrapA)Random.Range (1, (int)eTreasureTrapA.max);
	}
	// しらべる結果を宝箱ごとに決めておく。盗賊と忍者は50+5*L.V.％、他はすばやさ*2％で正しく、しらべて罠を動かすのは盗賊と忍者5％、他15％
	public void set_sayTreasureTrap(eTreasureTrapA etta_l)
	{
		// For example, a level-2 thief is right 60% of the time, and a non-thief with agility 8
		// only 16%. A wrong guess is random and can still match by chance.
		int ok1 = cheack_thiefF () ? 50 + 5 * sav_lv : sav_agl * 2;
		al_sayTrap = (Random.Range (0, 100) < ok1) ? etta_l : get_randomTrap ();
		// Inspecting can only set off a trap that is really there.
		al_sayTrapSetOffF = etta_l != eTreasureTrapA.e000_noTrap && Random.Range (0, 100) < (cheack_thiefF () ? 5 : 15);
	}
	public eTreasureTrapA get_sayTreasureTrap(ref bool setOffF){
		setOffF = al_sayTrapSetOffF;
		return al_sayTrap;
	}
	// ウェール（法術LV2の2番目）を覚えていてM.P.があること
	public bool cheack_canCalfo(){
		// The character must also be able to act, so a sleeping character cannot cast it.
		return get_leanMagF (eMagicMPenum.PLv2, 1) && sav_mpNow [(int)eMagicMPenum.PLv2] > 0 && cheack_canBattleAction ();
	}
	// 95％で正しい罠がわかる
	public void do_calfo(eTreasureTrapA etta_l){
		sav_mpNow [(int)eMagicMPenum.PLv2]--;
		// The report is right 95% of the time; otherwise it is a random trap.
		al_calfoTrap = (Random.Range (0, 100) < 95) ? etta_l : get_randomTrap ();
	}
	public eTreasureTrapA get_calfo(){
		return al_calfoTrap;
	}
	// 1:はずした 0:しっぱい（やりなおせる） 2:わながうごいた。ちがう罠を言うと必ずうごく。成功率は盗賊と忍者60+5*L.V.％、他20％
	public int do_trapRelease(eTreasureTrapA etta_l, eTreasureTrapA say_l)
	{
		if (etta_l == eTreasureTrapA.e000_noTrap) {
			return 1;
		}
		if (etta_l != say_l) {
			return 2;
		}
		// For example, a level-4 thief succeeds 80% of the time, and from level 8 always.
		if (Random.Range (0, 100) < (cheack_thiefF () ? 60 + 5 * sav_lv : 20)) {
			return 1;
		}
		return 0;
	}
	// はずしていない罠は、あけると必ずうごく
	public bool do_treasureOpen(eTreasureTrapA etta_l){
		return etta_l == eTreasureTrapA.e000_noTrap;
	}
	// 全員に呼ばれる。毒針・クロスボウ・スタナーはあけた（しらべた）人だけ。ダメージは1～8×階の深さ
	public void do_trapDamage(eTreasureTrapA etta_l)
	{
		// The actor is the party member at masterS's cursor al_kasolNowA.
		bool actorF = al_sMt.i_pcTeam [al_sMt.al_kasolNowA] == charaNum;
		// Damage is rolled for every character even when unused. For example, floor -3 with a roll
		// of 5 gives 15 before the difficulty reduction.
		int damage1 = Random.Range (1, 9) * Mathf.Abs (al_sMt.al_nowMCFloor);
		bool mageF = sav_ecc == eChaClass.e001_Mage || sav_ecc == eChaClass.e004_Bishop;
		bool priestF = sav_ecc == eChaClass.e002_Priest || sav_ecc == eChaClass.e004_Bishop;
		// A nonzero value, so the poison and paralysis effects go on to their luck resist roll. A
		// bishop counts as both mage and priest, so both blasters hit one.
		int f1 = 1;
		switch (etta_l) {
		case eTreasureTrapA.e001_PoisonNeedle:
			if (actorF) { cheack_Success_and_AddEffect_Core1 (eMagicEffect.e101_doPoison, ref f1); }
			break;
		case eTreasureTrapA.e002_GasBome:
			cheack_Success_and_AddEffect_Core1 (eMagicEffect.e101_doPoison, ref f1);
			break;
		case eTreasureTrapA.e003_CrossbowBolt:
			if (actorF) { addHpNow_LiveHealthOk (-al_sMt.setDamageDeclease_eDifficultyLevel (damage1)); }
			break;
		case eTreasureTrapA.e004_ExplodingBox:
			addHpNow_LiveHealthOk (-al_sMt.setDamageDeclease_eDifficultyLevel (damage1));
			break;
		case eTreasureTrapA.e005_Stunner:
			if (actorF) { cheack_Success_and_AddEffect_Core1 (eMagicEffect.e102_doParaly, ref f1); }
			break;
		case eTreasureTrapA.e006_MageBlaster:
			if (mageF) { cheack_Success_and_AddEffect_Core1 (eMagicEffect.e102_doParaly, ref f1); }
			break;
		case eTreasureTrapA.e007_PriestBlaster:
			if (priestF) { cheack_Success_and_AddEffect_Core1 (eMagicEffect.e102_doParaly, ref f1); }
			break;
		}
	}
}
