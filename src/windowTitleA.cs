/*
 * Builds the title menu text from the shared master component. awaking must run first to find the
 * "mastor" object; updating then redraws the entries Game Start and Config, with arrows on both
 * sides of the entry whose index equals al_kasolNowA.
 */
using UnityEngine;
using UnityEngine.UI;

public class windowTitleA : MonoBehaviour
{
	public GameObject al_oMt; public masterS al_sMt;
	public Text t_title1;
	public Text t_title2;
	public Text t_push;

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
			// The menu is drawn only while phaseCounterIntA is between 99 and 159 inclusive;
			// outside that range the text is emptied, so the entries vanish.
			if (al_sMt.phaseCounterIntA < 160 && 98 < al_sMt.phaseCounterIntA ) {
				t_push.text = "\n\n\n\n\n\n\n";//なぜか改行が必要。
				for (int t_I = 0; t_I < 2; t_I++) {
						if (t_I == al_sMt.al_kasolNowA) {
							t_push.text += "→　";
						}
						switch (t_I) {
						case 0:
								t_push.text += "Game Start";
								break;
						case 1:
								t_push.text += "　Config　";
								break;

						}
						if (t_I == al_sMt.al_kasolNowA) {
							t_push.text += "　←";
						}
						t_push.text += "\n";//改行
				}
			} else {
				t_push.text =string.Empty;
			}
	}
}
