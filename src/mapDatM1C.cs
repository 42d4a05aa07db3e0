/*
 * Owns the whole maze as grids of pieces: two 31 by 31 wall grids (up/down and left/right) and a
 * 30 by 30 floor grid, each holding the GameObject and its mapDatCore or mapDatCore2. awakingT1
 * must allocate the arrays before awakingT2 instantiates and places one piece per slot, which
 * awaking does in that order. update_Floor then refills every piece for a floor, either from
 * LoadStage map codes or from a binary .dat file, and the cheack_ and get_ methods read the cell
 * at masterS's current position. SaveFile and LoadFile share one fixed binary layout.
 */
using System.IO;
using UnityEngine;

public class mapDatM1C : MonoBehaviour {

	public GameObject al_oMt;
	public masterS al_sMt;
	LoadStage al_ls;

	// UpDown壁 平面格納用
	public GameObject[,] o_mapDC1UD;
	public mapDatCore[,] s_mapDC1UD;

	// LeftRight壁 平面格納用
	public GameObject[,] o_mapDC1LR;
	public mapDatCore[,] s_mapDC1LR;

	// 床 平面格納用
	public GameObject[,] o_mapDC2;
	public mapDatCore2[,] s_mapDC2;

	// マップパーツの原型 設定用
	public GameObject set_wallObj;
	public GameObject set_floorObj;






	// 平面の一辺サイズ
	public int al_mposX_max1 = 31;
	public int al_mposY_max1 = 31;

	public int al_mposX_max2 = 30;
	public int al_mposY_max2 = 30;


	// デバッグ用 ファイル表示
	public int debug_flr = -1;

	// デバッグ用 texの内容をファイルに書き出し
	public bool debug_do_saveF = false;

	// デバッグ用 datの内容をシーンに読み込み
	public bool  debug_loadFloor_fromDat = false;


	// とりあえずキーだけで強制フロア移動
	public bool debug_do_forceSetFloorF = false;
	public int debug_do_forceSetFloorNum = -1;


	void Awake () {
	}


	// String かんじ
	public void awakingT1 () {
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();

		// UpDown壁 平面格納用
		o_mapDC1UD = new GameObject[al_mposX_max1, al_mposY_max1];
		s_mapDC1UD = new mapDatCore[al_mposX_max1, al_mposY_max1];

		// LeftRight壁 平面格納用
		o_mapDC1LR = new GameObject[al_mposX_max1, al_mposY_max1];
		s_mapDC1LR = new mapDatCore[al_mposX_max1, al_mposY_max1];

		// 床 平面格納用
		o_mapDC2 = new GameObject[al_mposX_max2, al_mposY_max2];
		s_mapDC2 = new mapDatCore2[al_mposX_max2, al_mposY_max2];
	}

	// string かんじ
	public void awakingT2 (LoadStage ls_l) {
		
		// Creates 2 × 31 × 31 = 1922 wall pieces and 30 × 30 = 900 floor pieces; each one's
		// awaking runs before it is placed.
		al_ls = ls_l;

		// 配列づくり
		for (int X = 0; X < o_mapDC1UD.GetLength (0); X++) {
			for (int Y = 0; Y < o_mapDC1UD.GetLength (1); Y++) {

				o_mapDC1UD [X, Y] = Instantiate (set_wallObj);
				s_mapDC1UD [X, Y] = o_mapDC1UD [X, Y].GetComponent<mapDatCore> ();
				s_mapDC1UD [X, Y].awaking ();
				s_mapDC1UD [X, Y].setPosAndDirection (X, Y, true);
				
				o_mapDC1LR [X, Y] = Instantiate (set_wallObj);
				s_mapDC1LR [X, Y] = o_mapDC1LR [X, Y].GetComponent<mapDatCore> ();
				s_mapDC1LR [X, Y].awaking ();
				s_mapDC1LR [X, Y].setPosAndDirection (X, Y, false);
			}
		}

		// 配列づくり
		for (int X = 0; X < o_mapDC2.GetLength (0); X++) {
			for (int Y = 0; Y < o_mapDC2.GetLength (1); Y++) {

				o_mapDC2 [X, Y] = Instantiate (set_floorObj);
				s_mapDC2 [X, Y] = o_mapDC2 [X, Y].GetComponent<mapDatCore2> ();
				s_mapDC2 [X, Y].awaking ();
				s_mapDC2 [X, Y].setPosAndDirection (X, Y);
			}
		}
	}

	// 全部盛り合わせバージョン
	public void awaking (LoadStage ls_l) {
		// String かんじ
		awakingT1 ();

		// string かんじ
		awakingT2 (ls_l);

	}



	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

		// test ファイルに書き込みテスト
		if (debug_do_saveF) {
			// Each debug toggle clears itself first, so it acts once per set from the inspector.
			debug_do_saveF = false;
			SaveFile ();
		}

		// とりあえずキーだけで強制フロア移動
		if (debug_do_forceSetFloorF) {

			debug_do_forceSetFloorF = false;
			// The floor number is stored before update_Floor because wall and floor typing read
			// al_nowMCFloor to choose key doors and event objects.
			al_sMt.al_nowMCFloor = debug_do_forceSetFloorNum;
			update_Floor (debug_do_forceSetFloorNum);
		}
	}




	/// <summary>
	/// Rerolls the hidden-door chance on every wall piece of both grids, including edge slots that
	/// up_Floor_fromTex leaves untouched.
	/// </summary>
	public void update_wallInvisibleF(){
		for (int X = 0; X < s_mapDC1UD.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC1UD.GetLength (1); Y++) {
				s_mapDC1UD [X, Y].update_wallInvisibleF ();
			}
		}

		for (int X = 0; X < s_mapDC1LR.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC1LR.GetLength (1); Y++) {
				s_mapDC1LR [X, Y].update_wallInvisibleF ();
			}
		}
	}






	void up_Floor_fromTex(int floorVal_l){

		// 現在フロアでのマップチップのパターンを抽出回
		al_ls.updating (floorVal_l);


		// 床
		for (int X = 0; X < al_mposX_max2; X++) {
			for (int Y = 0; Y < al_mposY_max2; Y++) {

				// LoadStage must already be updated for this floor; get_FloorInt maps a cell to an
				// index into its flugA and flugB code arrays.
				s_mapDC2 [X, Y].get_FloorType (al_ls.flugA[al_ls.get_FloorInt( X,Y)], al_ls.flugB[al_ls.get_FloorInt( X,Y)]);
				s_mapDC2 [X, Y].updating ();
			}
		}


		// UD壁
		for (int X = 0; X < al_mposX_max1-1; X++) {
			for (int Y = 0; Y < al_mposY_max1; Y++) {

				s_mapDC1UD [X, Y].get_WallType (al_ls.flugA[al_ls.get_WallInt_UD(X,Y)], al_ls.flugB[al_ls.get_WallInt_UD(X,Y)]);
				s_mapDC1UD [X, Y].updating ();
			}

		}

		// LR壁
		for (int X = 0; X < al_mposX_max1; X++) {
			for (int Y = 0; Y < al_mposY_max1-1; Y++) {

				s_mapDC1LR [X, Y].get_WallType (al_ls.flugA[al_ls.get_WallInt_LR(X,Y)], al_ls.flugB[al_ls.get_WallInt_LR(X,Y)]);
				s_mapDC1LR [X, Y].updating ();
			}


		}



	}

	void up_Floor_fromDat(int floorVal_l){


		// LoadFile picks its file from debug_flr, so the floor is stored there first. The file
		// sets fields directly, so only updating runs afterwards.
		debug_flr = floorVal_l;
		LoadFile ();

		// 床
		for (int X = 0; X < al_mposX_max2; X++) {
			for (int Y = 0; Y < al_mposY_max2; Y++) {
				s_mapDC2 [X, Y].updating ();
			}
		}


		// UD壁
		for (int X = 0; X < al_mposX_max1-1; X++) {
			for (int Y = 0; Y < al_mposY_max1; Y++) {
				s_mapDC1UD [X, Y].updating ();
			}

		}

		// LR壁
		for (int X = 0; X < al_mposX_max1; X++) {
			for (int Y = 0; Y < al_mposY_max1-1; Y++) {
				s_mapDC1LR [X, Y].updating ();
			}


		}


	}


	public void update_Floor(int floorVal_l){

		if (!debug_loadFloor_fromDat) {
			// 現在フロアの階数を現在の各マップチップパターンから設定
			up_Floor_fromTex (floorVal_l);
		} else {
			// データファイルから再現
			up_Floor_fromDat (floorVal_l);
		}
	}




	// 指定の地点のオブジェクト データ取得
	public bool cheack_nowPosIventStartF(){

		bool flug_l = true;
		eFloorTypeA eftL = eFloorTypeA.e001_No;

		// 指定の地点のイベントフラグを取得
		eftL = cheack_nowPosFloorTypeA ();

		// Only e000_Err and e001_No count as no event; stairs, pits, event floors and every other
		// type return true.
		switch (eftL) {
	
		case eFloorTypeA.e000_Err:
		case eFloorTypeA.e001_No:
			flug_l = false;
			break;
		}

		return flug_l;
	}
	public eFloorTypeA cheack_nowPosFloorTypeA(){
		// Indexes by masterS's current position, which must lie in 0..29 on both axes or the array
		// access throws.
		return s_mapDC2 [al_sMt.al_nowMCPosX, al_sMt.al_nowMCPosY].eftA;
	}
	public int cheack_nowPosFloor_IventNum(){
		return s_mapDC2 [al_sMt.al_nowMCPosX, al_sMt.al_nowMCPosY].iventNum;
	}





	// いまいる地点の情報だけを取得
	public mapDatCore2 get_nowMapDatCore2(){

		mapDatCore2 mdc2L = s_mapDC2 [al_sMt.al_nowMCPosX, al_sMt.al_nowMCPosY];

		return mdc2L;

	}











	string get_fieName(int flr_l){

		// Floors -2 to -6 have their own file; any other value, including debug_flr's default -1,
		// falls back to /f01.dat.
		switch (flr_l) {
		case -2:
			return "/f02.dat";

		case -3:
			return "/f03.dat";

		case -4:
			return "/f04.dat";

		case -5:
			return "/f05.dat";

		case -6:
			return "/f06.dat";

		}

		return "/f01.dat";
	}





	// mapデータ書き出し
	void	SaveFile(){

		// ファイルの保存先パスを作る
		string strPath = Application.dataPath; 
		//エクスプローラでも実行できるように、StreamingAsstesフォルダ内に格納します。そのため機能しない。
		string fieName= get_fieName (debug_flr);
		// The file lives under Application.dataPath/StreamingAssets, and FileMode.Create
		// overwrites any existing file of that name.
		string path_l 	= strPath + "/StreamingAssets" + fieName;  

		// ファイルの生成 作成 ここでは新規にファイルを作成する 既にファイルがあれば上書きする
		FileStream fileStream = new FileStream( path_l, FileMode.Create, FileAccess.ReadWrite);  

		// ファイルにバイナリデータを書き込む
		BinaryWriter writeBinary 		= new BinaryWriter (fileStream);




		// 平面　siceづくり
		for (int X = 0; X < s_mapDC1UD.GetLength (0); X++) {
			// Layout: each wall writes an int32 type, an int32 key item and a one-byte bool, 9
			// bytes, both wall grids X outer and Y inner, 1922 × 9 = 17298 bytes; then each floor
			// writes int32, bool, int32, int32, bool, 14 bytes, 900 × 14 = 12600, for 29898 bytes
			// in all. LoadFile reads in this exact order, so changing grid sizes or fields breaks
			// older files.
			for (int Y = 0; Y < s_mapDC1UD.GetLength (1); Y++) {

				// 壁
				writeBinary.Write ((int)s_mapDC1UD[X,Y].al_ewt);
				writeBinary.Write ((int)s_mapDC1UD[X,Y].al_need_keyOpenItem);
				writeBinary.Write (s_mapDC1UD[X,Y].al_wallInvisibleF);
			}
		}
		for (int X = 0; X < s_mapDC1LR.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC1LR.GetLength (1); Y++) {

				// 壁
				writeBinary.Write ((int)s_mapDC1LR[X,Y].al_ewt);
				writeBinary.Write ((int)s_mapDC1LR[X,Y].al_need_keyOpenItem);
				writeBinary.Write (s_mapDC1LR[X,Y].al_wallInvisibleF);
			}
		}
		for (int X = 0; X < s_mapDC2.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC2.GetLength (1); Y++) {

				// 床
				writeBinary.Write ((int)s_mapDC2[X,Y].eftA);
				writeBinary.Write (s_mapDC2[X,Y].darkZoneF);
				writeBinary.Write (s_mapDC2[X,Y].flugBNum);
				writeBinary.Write (s_mapDC2[X,Y].iventNum);
				writeBinary.Write (s_mapDC2[X,Y].al_iventObjF);
			}
		}




		fileStream.Close();    //ファイルを閉じる!
	}

	// mapデータ読み込み
	void LoadFile(){


		// ファイルの保存先パスを作る
		string strPath = Application.dataPath; 
		//エクスプローラでも実行できるように、StreamingAsstesフォルダ内に格納します。そのため機能しない。
		string fieName= get_fieName (debug_flr);
		string path_l 	= strPath + "/StreamingAssets" + fieName;  


		// 指定パスにファイルがあるかどうか。
		if(File.Exists(path_l)==false) {
			// A missing file leaves every piece's data as it was, and up_Floor_fromDat then
			// redraws that old data.
			return;
		}



		// ファイルの読み込み
		FileStream fileStream = new FileStream( path_l, FileMode.Open, FileAccess.ReadWrite);  
		// バイナリファイルを読み込むためのクラス
		BinaryReader binaryReader 			= new BinaryReader (fileStream);



		// 平面　siceづくり
		for (int X = 0; X < s_mapDC1UD.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC1UD.GetLength (1); Y++) {

				// 壁
				s_mapDC1UD[X,Y].al_ewt=(eWallType) binaryReader.ReadInt32();
				s_mapDC1UD[X,Y].al_need_keyOpenItem=(eItemList) binaryReader.ReadInt32();
				s_mapDC1UD[X,Y].al_wallInvisibleF=binaryReader.ReadBoolean();
			}
		}

		for (int X = 0; X < s_mapDC1LR.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC1LR.GetLength (1); Y++) {

				// 壁
				s_mapDC1LR[X,Y].al_ewt=(eWallType) binaryReader.ReadInt32();
				s_mapDC1LR[X,Y].al_need_keyOpenItem=(eItemList) binaryReader.ReadInt32();
				s_mapDC1LR[X,Y].al_wallInvisibleF=binaryReader.ReadBoolean();
			}
		}

		for (int X = 0; X < s_mapDC2.GetLength (0); X++) {
			for (int Y = 0; Y < s_mapDC2.GetLength (1); Y++) {

				// 床
				s_mapDC2[X,Y].eftA		=		(eFloorTypeA)binaryReader.ReadInt32();
				s_mapDC2[X,Y].darkZoneF	=		binaryReader.ReadBoolean();
				s_mapDC2[X,Y].flugBNum	=		binaryReader.ReadInt32();
				s_mapDC2[X,Y].iventNum	=		binaryReader.ReadInt32();
				s_mapDC2[X,Y].al_iventObjF	=		binaryReader.ReadBoolean();
				// テキストから読む時と同じく、前の階のフラグを残さない
				s_mapDC2[X,Y].doFlug	=		true;
			}
		}



		fileStream.Close ();    //ファイルを閉じる!
	}







}
