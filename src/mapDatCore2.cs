/*
 * Represents one floor cell: get_FloorType turns a pair of map codes into a floor type, an event
 * number and dark/event flags, and updating shows or hides the dark overlay, event object and
 * ceiling to match. awaking must run first, since both methods read masterS.
 */
using UnityEngine;

public class mapDatCore2 : MonoBehaviour {


	// Nomal オブジェクト格納
	public GameObject al_oMt;
	public masterS al_sMt;


	// 設定用 暗闇表現
	public GameObject o_dark;
	// 設定用 ワープなど 表現
	public GameObject o_ivent;
	// 設定用 天井
	public GameObject o_ceiling;



	public eFloorTypeA eftA;

	// ワープなどの番号
	public int iventNum;
	// 連携フラグ用番号
	public int flugBNum = -1;
	// 暗闇フラグ
	public bool darkZoneF;
	// ワープなどのオブジェクトフラグ
	public bool al_iventObjF;

	// フラグ関係のチェック エラー抑止用
	public bool doFlug = true;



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
	/// Cell (x1, y1) sits at (2*x1, 0, -2*y1); cell (3,2) lands at (6, 0, -4), under the walls
	/// mapDatCore places on its edges.
	/// </summary>
	public void setPosAndDirection(int x1,int y1){

		Vector3 vc3 = new Vector3 ();

		vc3.y = 0f;
		vc3.x = x1 * 2;
		vc3.z = -y1 * 2;
	
		this.transform.localPosition = vc3;
	}





	// とりあえず今はアクティブ化
	public void updating(){

		// 暗闇表現
		if (darkZoneF) {
			set_Active_l (o_dark, true);
		} else {
			set_Active_l (o_dark, false);
		}

		// ワープなどのオブジェクトフラグ
		if (al_iventObjF) {
			set_Active_l (o_ivent, true);
		} else {
			set_Active_l (o_ivent, false);
		}



		// 天井
		if (!al_sMt.debug_debugModeF) {
			set_Active_l (o_ceiling, true);
		} else {
			set_Active_l (o_ceiling, false);
		}

	}




	// 床種類保存
	public void get_FloorType(int flugA, int flugB){

		// Every field is reset first so a cell reused on a new floor keeps nothing from its last
		// type.
		eFloorTypeA eft = eFloorTypeA.e000_Err;
		iventNum	= 0;	
		flugBNum	= -1;	
		darkZoneF	= false;
		doFlug		= true;		

		al_iventObjF	= false;

		switch (flugA) {

		case 23: // W	
			eft = eFloorTypeA.e023_BurialChamber;	
			flugBNum = flugB;
			break;

		case 26: // A	
		case 27: // B	
		case 28: // C	
		case 29: // D	
		case 30: // E	
		case 31: // F	
		case 32: // G	
		case 33: // H	
			eft = eFloorTypeA.e101_IventF;	
			iventNum = flugA;
			// Codes 26 to 33 are event floors; the code itself becomes iventNum, and whether its
			// object shows is asked of al_ivb for the current floor.
			al_iventObjF = al_sMt.al_ivb.get_iventObjF (al_sMt.al_nowMCFloor, iventNum);
			break;


		default:

			switch (flugA) {
			case (int)eTexType.e0_No:
				eft = eFloorTypeA.e001_No;	
				break;

			case (int)eTexType.e2_UpStep:
				eft = eFloorTypeA.e002_UpStep;	

				// アイベントオブジェクトのアクティブ状態フラグ
				al_iventObjF = true;

				break;






			case (int)eTexType.e1_DownStep:
				eft = eFloorTypeA.e003_DownStep;

				// アイベントオブジェクトのアクティブ状態フラグ
				al_iventObjF = true;

				break;
			case (int)eTexType.e3_Pit:
							eft = eFloorTypeA.e004_Pit;	
				break;


			case (int)eTexType.e6_PitSlow:
				eft = eFloorTypeA.e004_Pit;
				darkZoneF = true;
								break;
			case (int)eTexType.e7_PitAbySS:
				// An abyss pit counts as no floor type, so cheack_nowPosIventStartF reports no
				// event there, yet the cell is still drawn dark.
				eft = eFloorTypeA.e001_No;
				darkZoneF = true;

				break;

			}


			break;
		}

		// 更に特例 フロアとfalgAによる特殊設定
		// 微刹奥部６F ← 見やすさを優先。手抜。
		if (al_sMt.al_nowMCFloor == -6 && flugA == (int)eTexType.e28_CountSelect) {
			darkZoneF = true;
		}

		// 床種類格納
		eftA = eft;
	}






	// ライト オブジェクトのアクティブ状態をフラグで変更
	void set_Active_l(GameObject gb1,bool flug_l){

		// Compares with activeInHierarchy, so under an inactive parent a true flag calls SetActive
		// even when the object's own flag is already set.
		if (gb1.activeInHierarchy) {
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
