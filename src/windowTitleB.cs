/*
 * Drives the config screen text from the master component's phase, cursor position and saved
 * settings. awaking must run before updating. Each call, updating reads the 1P axes. In
 * e011_Title2_1 it rebuilds the option values, the help text for the cursor row and the cursor
 * arrows. In e011_Title2_2 it instead shows an arrow for the direction being held, next to fixed
 * instructions.
 */
using UnityEngine;
using UnityEngine.UI;

public class windowTitleB : MonoBehaviour
{
	public GameObject al_oMt; public masterS al_sMt;
	//方向キー調整
	public Text t_houkou1;
	public Text t_setumei1;

	//configのy座標
	public Text t_y1;

	//configのテキスト1
	public Text t_t2;
	//configのy座標
	public Text t_y2;


	public void awaking()
	{
		//ゲームディレクターrのクラスにアクセスするやつ
		al_oMt = GameObject.Find ("mastor");//ゲームディレクター（オブジェクト）を探す
		//ゲームディレクターの中のコンポーネント（クラス）にアクセスするやつ
		//masterSのmasterSのals_keyC←オブジェクト引っ張り、何のクラスか、自作クラス名
		al_sMt = al_oMt.GetComponent<masterS> ();
	}
	void Start ()
	{
	}
	void Update ()
	{
	}
	public void updating()
	{
		//【設定

		//11-3.方向キー調整
		float t_lr = 0.0f;
		float t_ud = 0.0f;
		// Both axes are read on every call, although only the e011_Title2_2 case uses them.
		t_lr = al_sMt.al_keyC.get_AxisStay (eAxisName.LR_1P);
		t_ud = al_sMt.al_keyC.get_AxisStay (eAxisName.UD_1P);

		switch (al_sMt.al_ep) {
		case ePhase.e011_Title2_1:
			t_houkou1.text = string.Empty;
			//11-1.設定開始画面

			setumeiText1 ();
			kasolA_Text ();
			break;
		case ePhase.e011_Title2_2:
			// Horizontal input is checked first. With lr 0.7 and ud 0.9 the text is "→"; with both
			// axes within ±0.5 it is "・".
			if (t_lr > 0.5f) {
				t_houkou1.text = "→";
			} else if (t_lr < -0.5f) {
				t_houkou1.text = "←";
			} else if (t_ud > 0.5f) {
				t_houkou1.text = "↑";
			} else if (t_ud < -0.5f) {
				t_houkou1.text = "↓";
			} else {
				t_houkou1.text = "・";
			}
			t_setumei1.text = "方向キーを押してください\n押した方向と矢印の向きが違っていた場合は方向キー\nを押しながら[Button A]を押してください\n[Button B]で終了します";
			break;
		}
	}

	void kasolA_Text()
	{
		t_y1.text = string.Empty;
		t_y2.text = string.Empty;

		// With al_kasolMaxA 3 and al_kasolNowA 1, t_y1 becomes "\n→\n\n" and t_y2 gets its side
		// arrows on the second row only. The last row never gets side arrows.
		for (int t_l = 0; t_l < al_sMt.al_kasolMaxA; t_l++) {
			if (t_l == al_sMt.al_kasolNowA) {
				t_y1.text += "→";
				if(t_l!=(al_sMt.al_kasolMaxA-1)){
					t_y2.text += "←　　　　　　　→";
				}
			}

			t_y1.text += "\n";
			t_y2.text += "\n";
		}
	}

	//11-2.色々設定
	void setumeiText1()
	{
		// Values go one per line to match the option rows. The "-" fills the middle row, which has
		// no value. A difficulty other than the two cases leaves the first line empty.
		t_t2.text = string.Empty;

		//難易度設定
		switch (al_sMt.sav2_edl) {
		case eDifficultyLevel.e001_Easy:
			t_t2.text += "Easy";
			break;
		case eDifficultyLevel.e000_1stHard:
			t_t2.text += "Origin";
			break;
		}
		t_t2.text += "\n-\n";
		//FPSの描画
		if (al_sMt.sav_fpsDrawF) {
			t_t2.text += "On";
		} else {
			t_t2.text += "Off";
		}

		// The help text follows the cursor row. A cursor above 2 leaves t_setumei1 with whatever
		// it held before.
		switch (al_sMt.al_kasolNowA) {
		case 0:
			//17-1:
			t_setumei1.text = "左右キーで難易度を変更します\n";
			switch (al_sMt.sav2_edl) {
			case eDifficultyLevel.e001_Easy:
				t_setumei1.text += "Easy：敵魔法の攻撃力半減・使用頻度減少\n　　　ブレスの対象が単体\n　　　魔法などによる後衛への攻撃が無効\n";
				break;
			case eDifficultyLevel.e000_1stHard:
				t_setumei1.text += "Origin：発売時の難易度\n　　　　所々で理不尽";
				break;
			}
			break;
		case 1:
			t_setumei1.text = "[Button A]で方向キーの調整ができます";
			break;
		case 2:
			t_setumei1.text = "左右キーでfpsの描画の有無を変更できます";
			break;

		}
	}
}
