/*
 * Loads a floor layout text file into two flat 61×61 int grids and turns cell coordinates into
 * indices of those grids. updating maps a floor number from -1 to -6 to a file name and calls
 * c_main, which clears flugA and flugB, reads four comma-separated decimal header values into ax,
 * ay, abx and aby, then reads comma-separated letter codes into the grids. get_FloorInt,
 * get_WallInt_UD and get_WallInt_LR give the index of a cell's floor or walls, so callers read the
 * grids only after updating has run.
 */
using UnityEngine;

public class LoadStage : MonoBehaviour
{
	//統合ファイルバージョン＋１フロアサイズ
	public const int bb_max_num = 61 * 61;
	//いわばディスクファイルから読み取った値
	//ただ、番兵としても使われている側面もある。
	//見方を変えれば、いろいろな機能を持って便利屋ノォ。
	public int ax;//free
	public int ay;
	public int abx;
	public int aby;
	//壁の情報だったり＊2したり、キャラ情報をぶっこんだり＋９したり。
	public int[] flugA = new int[bb_max_num];
	/// <summary>
	/// flugA receives the first letter of each field and flugB the later ones, both indexed as
	/// row*61 + column.
	/// </summary>
	public int[] flugB = new int[bb_max_num];


	public string filename = "";
	private string filePass2 = "/myAsset/map/";
	//描画にかかわるデータファイルオープンと
	//読み込みの為のデータパース処理。
	//横に＊３＋１で、いわゆる実際の壁やフロア情報が読み込み時には
	//詰められて格納されるようになっている。
	//特殊フロアタイルでは、仰角・俯角とかあったりするわけだから３倍。
	//それ自体を＊２してマス内の１／２の位置に壁が入るようになってる。
	//工場とか、動く床（サーク？）もあるので＋１になってる。
	int convertNum(int read)
	{
		//マップデータで文字相使えない為にしてる。
		read -= 48;
		// Subtracting 48, the code of '0', turns a digit character into its value, so '7' gives 7.
		return read;
	}
	public void awaking()
	{
	}
	void Start()
	{
		
		
	}
	void reset_flug()
	{
		// Clearing first means cells that a shorter file never reaches read as 0 instead of
		// keeping the previous floor's values.
		for (int i = 0; i < flugA.Length; i++)
		{
			flugA [i] = 0;
			flugB [i] = 0;
		}
	}
	public void updating(int floorVal_l){
		bool runF = false;
		// Only -1 to -6 pick a file (-1 gives f01, -6 gives f06); any other value leaves filename
		// and the grids untouched.
		switch (floorVal_l) {
		case -1://荒野+     -1
			{
				filename = "f01";
				runF = true;
			}
			break;
		case -2://洞窟+     -2
			{
				filename = "f02";
				runF = true;
			}
			break;
		case -3://下水道+   -3
			{
				filename = "f03";
				runF = true;
			}
			break;
		case -4://遺跡洞窟
			{
				filename = "f04";
				runF = true;
			}
			break;
		case -5:
			{
				filename = "f05";


				runF = true;
			}
			break;

		case -6:
			{
				filename = "f06";
				runF = true;
			}
			break;
			
		}

		if (runF) {
			c_main ();
		}
	}
	// Update is called once per frame
	void Update()
	{	
	}
	void c_main()
	{
		//ここでフラグ配列の初期化をおこなっている
		//変に disk ファイルの xy サイズを決め打ちにしている為、
		//これでフラグ配列の外に出るようなフラグを保存してるとアボーンに
		//よるアサーションを招くので注意する事！！
		reset_flug ();
		//let's try to read file step程度だったのに、冗談めかした変数名っぽくなってますねえ。
		//実は右のマップデータパースの為に、今のキャラ位置を記録するための変数もこっそり
		//へいきんしている。
		int num =0,time;
		bool delF = false, breakF = false;
		//この辺もう使ってないのかな・・・？
		ax = 0;
		ay = 0;
		abx = 0;
		aby = 0;
		int count, field_l;

		// The path is Application.dataPath + /myAsset/map/ + filename + .txt, and code page 932
		// below is Shift_JIS.
		System.IO.FileInfo fi = new System.IO.FileInfo(Application.dataPath + filePass2 + filename + ".txt");

		//スクリプト用クラスを作っている　
		System.IO.StreamReader sr = new System.IO.StreamReader(fi.OpenRead(), System.Text.Encoding.GetEncoding(932));

		//まず初めに四つのバリューを読み取る。（フロアサイズと、以下が始めの座標だよだよ。）
		for (count = 0; count < 4; ) {
			// Each digit extends the current header value by one decimal place and each comma
			// moves to the next value; the loop ends after the fourth comma, so "12,3,0,5," gives
			// ax 12, ay 3, abx 0, aby 5.
			field_l = sr.Read ();
			//取った値が "," ならフィールド値＋１
			if (field_l == 44) {
				count++;
			}
			//どうやらフィールドは 4 つしかないようだが。
			else if (count == 0) {
				ax = ax * 10 + convertNum (field_l);

			}
			else if (count == 1) {
				ay = ay * 10 + convertNum (field_l);
			}
			else if (count == 2) {
				abx = abx * 10 + convertNum (field_l);
			}
			else if (count == 3) {
				aby = aby * 10 + convertNum (field_l);
			} else {
				//次元の壁の向こう側。読み込みを終了する為の構造変えないと駄目ね。
				count = 10000;
			}
		}

		//1文字ごとにループを回す処理。
		//原因に有るのは文字列の区切りにカンマ「，」を使用する事と、
		//取得した文字列が「a」のように、１文字取れば目的のパラメータが揃う
		//仕様だからの様です。
		//あるいは int　で　「a が」「36」であるかもしれないだのだろうか？
		//ここでフラグが回りくどく配列に格納されていく。
		num = 0;
		time = 0;
		delF = false;
		breakF = false;

		while ((sr.Peek () != -1) && breakF == false) {
			field_l = sr.Read ();
			// Lowercase a–z map to 0–25 and uppercase A–Z to 26–51; a comma ends the field, and
			// any other character leaves count at 0 and is still stored.
			count = 0;
			//擬似的な文字の　「a」　「b」　「c」の部分。
			//ｉｆの数が２６個以内ならフロア並のバリエーションだし、文字列タイルの更新処理を
			//入れるわけ無いから問題ないけど、駄目な場合には何かの改良をせにゃならん。
			//文字列タイルが変化するタイプだった場合には、
			//こんな同値比較じゃなくて上限下限での比較にするよ。
			if (field_l == 97) {
				count = 0;
			}
			else if (field_l == 98) {
				count = 1;
			}
			else if (field_l == 99) {
				count = 2;
			}
			else if (field_l == 100) {
				count = 3;
			}
			else if (field_l == 101) {
				count = 4;
			}
			else if (field_l == 102) {
				count = 5;
			}
			else if (field_l == 103) {
				count = 6;
			}
			else if (field_l == 104) {
				count = 7;
			}
			else if (field_l == 105) {
				count = 8;
			}
			else if (field_l == 106) {
				count = 9;
			}
			else if (field_l == 107) {
				count = 10;
			}
			else if (field_l == 108) {
				count = 11;
			}
			else if (field_l == 109) {
				count = 12;
			}
			else if (field_l == 110) {
				count = 13;
			}
			else if (field_l == 111) {
				count = 14;
			}
			else if (field_l == 112) {
				count = 15;
			}
			else if (field_l == 113) {
				count = 16;
			}
			else if (field_l == 114) {
				count = 17;
			}
			else if (field_l == 115) {
				count = 18;
			}
			else if (field_l == 116) {
				count = 19;
			}
			else if (field_l == 117) {
				count = 20;
			}
			else if (field_l == 118) {
				count = 21;
			}
			else if (field_l == 119) {
				count = 22;
			}
			else if (field_l == 120) {
				count = 23;
			}
			else if (field_l == 121) {
				count = 24;
			}
			else if (field_l == 122) {
				count = 25;
			}
			else if (field_l == 65) {
				count = 26;
			}
			else if (field_l == 66) {
				count = 27;
			}
			else if (field_l == 67) {
				count = 28;
			}
			else if (field_l == 68) {
				count = 29;
			}
			else if (field_l == 69) {
				count = 30;
			}
			else if (field_l == 70) {
				count = 31;
			}
			else if (field_l == 71) {
				count = 32;
			}
			else if (field_l == 72) {
				count = 33;
			}
			else if (field_l == 73) {
				count = 34;
			}
			else if (field_l == 74) {
				count = 35;
			}
			else if (field_l == 75) {
				count = 36;
			}
			else if (field_l == 76) {
				count = 37;
			}
			else if (field_l == 77) {
				count = 38;
			}
			else if (field_l == 78) {
				count = 39;
			}
			else if (field_l == 79) {
				count = 40;
			}
			else if (field_l == 80) {
				count = 41;
			}
			else if (field_l == 81) {
				count = 42;
			} 
			else if (field_l == 82) {
				count = 43;
			}
			else if (field_l == 83) {
				count = 44;
			}
			else if (field_l == 84) {
				count = 45;
			}
			else if (field_l == 85) {
				count = 46;
			}
			else if (field_l == 86) {
				count = 47;
			}
			else if (field_l == 87) {
				count = 48;
			}
			else if (field_l == 88) {
				count = 49;
			}
			else if (field_l == 89) {
				count = 50;
			}
			else if (field_l == 90) {
				count = 51;
			}
			else if (field_l == 44) {
				num++;
				delF = true;
				time = 0;
			}

			// The first stored character after a comma goes to flugA[num] and any later ones to
			// flugB[num], each overwriting the last; "ab,c," gives flugA[0]=0, flugB[0]=1,
			// flugA[1]=2.
			if (delF == false) {

				if (num < flugA.Length) {
					if (time == 0) {
						flugA [num] = count;
					} else {
						flugB [num] = count;
					}
					time++;
				} else {
					// Reaching 3721 fields stops the loop, so data beyond the grid is ignored.
					breakF = true;
				}
			} else {

				// The comma itself is never stored; this only clears the flag for the next
				// character.
				delF = false;

			}
		}
		sr.Close ();
	}
	public int get_FloorInt(int ix, int iy){
		// Cells sit at odd coordinates of the 61-wide grid: (1,2) becomes x 3, y 5, index 5*61+3 =
		// 308; ix and iy from 0 to 29 stay inside.
		int x = ix * 2 + 1, y = iy*2 + 1;
		y *= 61;
		return y + x;
	}
	public int get_WallInt_UD(int ix, int iy){
		// The wall above a cell uses the even row: (1,2) gives 4*61+3 = 247.
		int x = ix * 2 + 1, y = iy*2;
		y *= 61;
		return y + x;
	}
	public int get_WallInt_LR(int ix, int iy){
		// The wall left of a cell uses the even column: (1,2) gives 5*61+2 = 307.
		int x = ix * 2 , y = iy*2+1;
		y *= 61;
		return y + x;
	}
}
