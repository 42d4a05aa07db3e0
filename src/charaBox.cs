/*
 * Builds a roster of twenty character objects and keeps, in sCharaListArray, an ordered list of
 * which roster indices are in use. sCla.awaking must follow the roster's creation because it sizes
 * the list from it. The party helpers work on the members named by the first pTeamNum entries of
 * masterS.i_pcTeam, and the damage helper walks masterS.i_chAtked1 up to al_chAtkedNum, applying
 * an effect through each target's charaCore1. itemHave is the inventory slot pair of item and
 * revealed flag that the save code writes.
 */
using UnityEngine;

//使用モデルキャラが決まるデータ。ストラクト使ってVの当たりでごっちゃると検索時に管理しやすくなる。
public struct sCharaListArray{
	/// <summary>
	/// Entries 0 to validNum-1 of listCha are the roster indices in use, in order; later slots are
	/// leftovers.
	/// </summary>
	private int validNum;
	private int[] listCha;
	private charaCore1[] s_chPC_charaList;
	/// <summary>
	/// Being a struct, it changes only when reached through a field such as charaBox.sCla; a local
	/// copy would change only the copy. awaking must run first, as listCha is sized from the given
	/// array.
	/// </summary>
	public void awaking(charaCore1[] s_charaPC_l){
		s_chPC_charaList = s_charaPC_l;
		listCha = new int[s_chPC_charaList.Length];
		for(int i = 0; i < listCha.Length; i++){
			listCha [i] = 0;
		}
		validNum =0;
	}
	public int get_vNum(){
		return validNum;
	}
	public int get_chNum(int val_l){
		return listCha [val_l];
	}
	//使用PCシーケンスから削除。ひとつずつ配列ブチ抜きしていくwww
	public void delete_ch(int val_l){

		if(validNum <= 0){
			// Removing from an empty list stops here: the index is past the end, so this throws
			// IndexOutOfRangeException.
			listCha[listCha.Length + 1] = 10;
		}
		// Later entries shift down by one: [3,5,7] with val_l 0 leaves [5,7] in use.
		for(int i = val_l; i < validNum -1; i++){
			listCha[i] = listCha[i+1];
		}
		validNum --;
	}
	//listvalue val_l を接続する。こっちは呼び出し側が生成するユニットを確認済み前提。
	void create_ch_C1(int val_l){
		listCha [validNum] = val_l;
		validNum ++;
	}

	public bool create_ch(){
		int wc,count, output_val;
		bool co;
		// Appends the lowest roster index not yet listed: with [0,2] in use, 1 is added; returns
		// false once every index is in use.
		for(count = 0; count < s_chPC_charaList.Length; count++){
			co = false;
			for(wc = 0; wc < validNum; wc++){
				if(listCha[wc] == count){
					co = true;

				}
			}
			if(co == false){
				output_val = count;
				create_ch_C1 (output_val);
				return true;


			}
		}
		return false;
	}
	//キャラ二つ取っておこうかな。ターゲットチェンジとかでポインター参照すると呪文様のクールタイム管理が潰れるので。
	public charaCore1 get_cc1(int val_l){
		// val_l is a position in the list, not a roster index.
		return s_chPC_charaList [listCha[val_l]];


	}
	//ロード・セーブ処理で使っている物
	public void set_listCha_atSave( int listVal_l, int setVal_l){
		listCha[listVal_l] = setVal_l;
	}
	public int get_listCha_atLoad(int listVal_l){
		return listCha[listVal_l];
	}
	public void set_validNum_atLoad( int validNum_l){
		validNum = validNum_l;
	}
	public int get_listCha_max(){
		return listCha.Length;
	}
}

public class charaBox : MonoBehaviour {
	public GameObject al_oMt;
	public masterS al_sMt;
	public GameObject[] o_charaPC;
	public charaCore1[] s_charaPC;
	public sCharaListArray sCla;

	//saveキャラファイル
	public GameObject sav_Pchara;

	public void awaking(){
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
		//複数体の生成
		o_charaPC = new GameObject[20];
		s_charaPC = new charaCore1[o_charaPC.Length];

		for(int i = 0; i < o_charaPC.Length; i++){
			// Twenty copies of sav_Pchara are made, each given its index, before the list is tied
			// to them.
			o_charaPC[i] =    Object.Instantiate(sav_Pchara);
			s_charaPC[i] = o_charaPC[i].GetComponent<charaCore1>();
			s_charaPC[i].awaking(i);

		}
		sCla.awaking (s_charaPC);

	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Applies the effect to each target from count_l until one takes it; count_l is left on that
	/// target, or set to al_chAtkedNum once all targets are checked, in which case deathF stays
	/// false.
	/// </summary>
	public void cheack_Success_and_AddDamage_forPC(eMagicEffect emf_l, eMagicTarget emt, ref int count_l, ref int addHpVal, ref bool deathF){
		//発動側usは、防御側を貫通不可な呪文が帰ってきたら返ってくるパターン。
		deathF = false;
		int defensePc = al_sMt.i_chAtked1 [count_l];
		for (int startCount = count_l; startCount < al_sMt.i_chAtked1.Length; startCount++) {

			if (startCount < al_sMt.al_chAtkedNum) {
				//発動しても成功しなかったら、カウントして次のリストへ。
				defensePc = al_sMt.i_chAtked1 [startCount];

				// A true result moves on to the next target; the first false stops the walk at
				// that target.
				if(s_charaPC[defensePc].cheack_Success_and_AddEffect_Core1(emf_l, ref addHpVal)){
				}else{
					//発動しても効果が出なかったら、カウントして帰還。
					count_l = startCount;
					// Pushes the index past the end to leave the loop right after the target that
					// took the effect.
					startCount = al_sMt.i_chAtked1.Length +10;
				}


			}
			else{
				//全て判定したら帰る
				count_l = al_sMt.al_chAtkedNum;
				return;
			}

		}
		// Reached only when a target took the effect; deathF tells whether that target is now dead.
		if(s_charaPC[defensePc].cheack_live() == false){
			deathF = true;
		}
	}
	public void cheack_Success_and_AddDamage_forMons(eMagicEffect emf_l, eMagicTarget emt, ref int count_l, ref int addHpVal, ref bool deathF){
		//今更変わらないけど、一応外から見たらモンスターの挙動を外から明示出来るハズ。
		cheack_Success_and_AddDamage_forPC (emf_l, emt, ref count_l, ref addHpVal, ref deathF);
	}
	//ロビーにいた時用のPTメンバの所持アイテムチェック。
	public bool cheack_doYouHaveTheItem_party(eItemList theItem){
		bool retF = false;
		// Only the first pTeamNum entries of i_pcTeam are checked; a match in any one of them is
		// enough.
		for (int count = 0; count < al_sMt.pTeamNum; count++) {
			if(s_charaPC[al_sMt.i_pcTeam[count ]].cheack_doYouHaveTheItem (theItem)){
				retF = true;
				break;
			}
		}
		return retF;
	}
	//消去フラグを使う為の物。
	public bool delete_doYouHaveTheItem_party(eItemList theItem){
		for (int count = 0; count < al_sMt.pTeamNum; count++) {
			// Removal stops at the first member whose delete returns true, so at most one member
			// loses the item.
			if(s_charaPC[al_sMt.i_pcTeam[count ]].delete_doYouHaveTheItem (theItem)){
				return true;
			}
		}
		return false;
	}
	public bool cheack_canYouGetNewItem(){
		for (int count = 0; count < al_sMt.pTeamNum; count++) {
			if(s_charaPC[al_sMt.i_pcTeam[count ]].cheack_CanGetNewItem ()){
				return true;
			}
			
		}
		return false;
	}
	public void get_newItem_party(eItemList eil_l){
		int count;
		//デフォルトでS構造体に入れとる。
		itemHave gNewItem;
		gNewItem.eil = eil_l;
		// New items start unrevealed; the item goes to the first member with room, and if nobody
		// has room nothing changes.
		gNewItem.revealF = false;
		
		for (count = 0; count < al_sMt.pTeamNum; count++) {
			if(s_charaPC[al_sMt.i_pcTeam[count ]].cheack_CanGetNewItem ()){
				s_charaPC[al_sMt.i_pcTeam[count ]].get_NewItem (gNewItem);
				return;
			}
		}
	}
	public void load_sample_charaData(){
		for(int i = 0; i < s_charaPC.Length; i++){
			
			s_charaPC[i].load_sample_charaData();
		}
	}
}

//2020年のチェンジログ
//所持アイテムをアイテムか装備品かで分けてたのを束ねたｗｗｗ
public struct itemHave{
	public eItemList eil;
	public bool revealF;//鑑定済みフラグ。呪いの武器的なアレ。
	public void init(){
		// e000_No marks an empty slot.
		eil = eItemList.e000_No;
		revealF= false;
	}
}
