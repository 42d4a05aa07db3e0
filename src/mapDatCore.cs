/*
 * Represents one wall slot of the maze: it turns a pair of map codes into a wall type (plus, for
 * key doors, the key item needed) and shows or hides its plain-wall and two door child objects to
 * match. awaking must run first, because the key-door helpers read the current floor from the
 * masterS found on "mastor". A caller places the slot with setPosAndDirection, types it with
 * get_WallType, then applies the visuals with updating, directly or through update_wallInvisibleF.
 * al_ewt is the state that links typing to display.
 */
using UnityEngine;

public class mapDatCore : MonoBehaviour {

	// Nomal オブジェクト格納
	public GameObject al_oMt;
	public masterS al_sMt;

	// 壁格納
	public eWallType al_ewt;
	// 扉ならどのキーが必要か
	public eItemList al_need_keyOpenItem;
	// 不可視扉フラグ
	public bool al_wallInvisibleF;


	// オブジェクト 設定用 通常壁
	public GameObject gb_NomalW;
	// プレイヤーから向かって上下にある扉
	public GameObject gb_doorUL;
	// プレイヤーから向かって左右にある扉
	public GameObject gb_doorDR;



	// Use this for initialization
	public void awaking(){
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
	}
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Walls sit on a 2-unit grid offset by one unit from floor cells. For x1=3, y1=2 an up/down
	/// wall lands at (6, 1, -3) turned 90 degrees, and a left/right wall at (5, 1, -4) unrotated;
	/// floor cell (3,2) is at (6, 0, -4), so these walls lie on its edges at z+1 and x-1.
	/// </summary>
	public void setPosAndDirection(int x1,int y1,bool UDFlug){

		Vector3 vc3 = new Vector3 ();

		vc3.y = 1f;
		if (UDFlug) {
			vc3.x = x1 * 2;
			vc3.z = -y1 * 2 + 1;
		} else {
			vc3.x = x1 * 2 - 1;
			vc3.z = -y1 * 2;
		}

		this.transform.localPosition = vc3;


		// The same vector is reused for the rotation, so x and z must be zeroed after holding the
		// position.
		vc3.x = 0;
		if (UDFlug) {
			vc3.y = 90;
		} else {
			vc3.y = 0;
		}
		vc3.z = 0;

		this.transform.localEulerAngles = vc3;
	}




	// 壁種類保存
	void init_reload(){
		// Clears type and key so a slot reused on another floor keeps no door key from before;
		// al_wallInvisibleF is not reset here.
		al_ewt = eWallType.e000_Err;
		al_need_keyOpenItem = eItemList.e000_No;
	}

	/// <summary>
	/// Codes 26 to 30 and 34 give key doors only on the floors their helper lists; on any other
	/// floor the helper returns e000_Err, which updating hides entirely. Other codes are matched
	/// against eTexType, and a code no case matches also stays e000_Err.
	/// </summary>
	public void get_WallType(int flugA, int flugB){

		// Must run before the helpers, which set al_need_keyOpenItem as a side effect.
		init_reload ();

		eWallType ewtL = eWallType.e000_Err;

		switch (flugA) {

		case 26: // A	
			ewtL= get_WallType_Char_A (flugB);
			break;

		case 27: // B	
			ewtL = get_WallType_Char_B (flugB);
			break;

		case 28: // C
			ewtL = get_WallType_Char_C (flugB);
			break;
		case 29: // D
			ewtL = get_WallType_Char_D (flugB);
			break;

		case 30: // E
			ewtL = get_WallType_Char_E (flugB);
			break;
		case 34: // I
			ewtL = get_WallType_Char_I (flugB);
			break;

		default:
			switch (flugA) {
			case (int)eTexType.e0_No:
				ewtL = eWallType.e001_No;
				break;
			case (int)eTexType.e1_NomalW:
				ewtL = eWallType.e002_NomalW;
				break;

			case (int)eTexType.e2_Door:
				ewtL = eWallType.e003_Door;
				break;
			case (int)eTexType.e3_InvisibleDoor:
				ewtL = eWallType.e021_InvisibleDoor;
				break;

			case (int)eTexType.e4_GofULtoDR:
				ewtL = eWallType.e011_GofULtDR;
				break;
			case (int)eTexType.e5_GofDRtoUL:
				ewtL = eWallType.e012_GofDRtUL;
				break;
			}
			break;
		}

		// 壁種類格納
		al_ewt = ewtL;
	}


	// 不可視フラグ設定変更
	public void update_wallInvisibleF(){

		al_wallInvisibleF = false;

		// Random.Range with int bounds returns 0 to 99, so the test below passes for 50 of the 100
		// values, a one-in-two chance per call.
		int intL = Random.Range(0, 100);

		// 不可視扉で出現率以下の場合のみ true
		if (al_ewt == eWallType.e021_InvisibleDoor && intL >= 50) {
			al_wallInvisibleF = true;
		}


		// Applies the rolled flag at once; only an invisible door reads it in updating.
		updating ();
	}




	eWallType get_WallType_Char_A(int flugB){

		eWallType ewtL = eWallType.e000_Err;

		// フロア条件チェック
		switch (al_sMt.al_nowMCFloor) {
		case -3:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e096_keyOf3F;
			break;

		case -2:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e092_keyOf2F;
			break;
		}
			
		return ewtL;
	}

	eWallType get_WallType_Char_B(int flugB){

		eWallType ewtL = eWallType.e000_Err;

		// フロア条件チェック
		switch (al_sMt.al_nowMCFloor) {
		case -3:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e093_keyOfCupper;
			break;
		}

		return ewtL;
	}

	eWallType get_WallType_Char_C(int flugB){

		eWallType ewtL = eWallType.e000_Err;

		// フロア条件チェック
		switch (al_sMt.al_nowMCFloor) {

		case -5:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e100_keyOf5F;
			break;
		}

		return ewtL;
	}

	eWallType get_WallType_Char_D(int flugB){

		eWallType ewtL = eWallType.e000_Err;

		// フロア条件チェック
		switch (al_sMt.al_nowMCFloor) {
		case -5:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e101_keyOfCrystal;
			break;

		case -4:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e099_keyOf4F;
			break;
		}

		return ewtL;
	}

	eWallType get_WallType_Char_E(int flugB){

		eWallType ewtL = eWallType.e000_Err;

		// フロア条件チェック
		switch (al_sMt.al_nowMCFloor) {
		case -3:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e094_keyOfSilver;
			break;
		}

		return ewtL;
	}

	eWallType get_WallType_Char_I(int flugB){

		eWallType ewtL = eWallType.e000_Err;

		// フロア条件チェック
		switch (al_sMt.al_nowMCFloor) {
		case -3:
			ewtL = eWallType.e101_KeyDoor;
			al_need_keyOpenItem = eItemList.e095_keyOfGold;
			break;
		}

		return ewtL;
	}



	// とりあえず今はアクティブ化
	public void updating(){

		// Each case sets all three children, so the result never depends on what the slot showed
		// before. Error and empty types fall to default and hide all three; an invisible door
		// whose flag is set shows only the plain wall.
		switch (al_ewt) {

		// 通常壁
		case eWallType.e002_NomalW:
			set_Active_l (gb_NomalW, true);
			set_Active_l (gb_doorUL, false);
			set_Active_l (gb_doorDR, false);
			break;

		// 通常扉と鍵扉
		case eWallType.e003_Door:
		case eWallType.e101_KeyDoor:
			set_Active_l (gb_NomalW, true);
			set_Active_l (gb_doorUL, true);
			set_Active_l (gb_doorDR, true);

			break;

		case eWallType.e011_GofULtDR:
			set_Active_l (gb_NomalW, true);
			set_Active_l (gb_doorUL,true);
			set_Active_l (gb_doorDR,false);
			break;
		
		case eWallType.e012_GofDRtUL:
			set_Active_l (gb_NomalW, true);
			set_Active_l (gb_doorUL, false);
			set_Active_l (gb_doorDR, true);
			break;


			// 偽装扉
		case eWallType.e021_InvisibleDoor:
			if (!al_wallInvisibleF) {
				set_Active_l (gb_NomalW, true);
				set_Active_l (gb_doorUL, true);
				set_Active_l (gb_doorDR, true);
			} else {
				set_Active_l (gb_NomalW, true);
				set_Active_l (gb_doorUL, false);
				set_Active_l (gb_doorDR, false);
			}

			break;

		default:
			set_Active_l (gb_NomalW, false);
			set_Active_l (gb_doorUL,false);
			set_Active_l (gb_doorDR,false);
			break;
		}

	}



	// ライト オブジェクトのアクティブ状態をフラグで変更
	void set_Active_l(GameObject gb1,bool flug_l){

		// SetActive is called only when the object's own state has to change, whatever its parent's.
		if (gb1.activeSelf) {
			if (flug_l == false) {
				gb1.SetActive (flug_l);
			}
		} else {
			if (flug_l == true) {
				gb1.SetActive (flug_l);
			}
		}

	}

}
