/*
 * Each frame, shows or hides three wall objects to darken the view: a dark zone on the current map
 * takes priority and puts the front wall at z 0.5, a nonzero al_eternalLightBounus hides all
 * three, and otherwise all three show with the front wall at z 4.2.
 */
using UnityEngine;

public class camS : MonoBehaviour {
	public GameObject al_oMt;
	public masterS al_sMt;
	public GameObject leftWall;
	public GameObject rightWall;
	public GameObject frontWall;
	// Use this for initialization
	public void awaking () {
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
	}
	void Start () {
		awaking ();
	}
	
	// Update is called once per frame
	void Update () {
		updating();
	}
	void updating(){
		//暗闇処理。たぶんここでするのが手っ取り早い。
		if(al_sMt.al_mdm1c.get_nowMapDatCore2 ().darkZoneF){
			darkMode();
		}
		else if(al_sMt.al_eternalLightBounus != 0){
			light_on();
		}
		else{
			light_off();
		}
	}
	void darkMode(){
		bool setValF = true;

		set_pos (frontWall, 0, 0, 0.5f);
		set_Active_l(frontWall, setValF);
		set_Active_l(leftWall, setValF);
		set_Active_l(rightWall, setValF);
	}
	void light_off(){
		bool setValF = true;

		set_pos (frontWall, 0, 0, 4.2f);
		set_Active_l(frontWall, setValF);
		set_Active_l(leftWall, setValF);
		set_Active_l(rightWall, setValF);
	}
	void light_on(){
		bool setValF = false;
	
		set_Active_l(frontWall, setValF);
		set_Active_l(leftWall, setValF);
		set_Active_l(rightWall, setValF);
	}
	void set_pos(GameObject gb1, float x, float y, float z){
		Vector3 v;
		v.x = x;
		v.y = y;
		v.z = z;
		gb1.transform.localPosition = v;
	}
	void set_Active_l(GameObject gb1, bool flug_l){
		// SetActive is called only when the state differs from the one asked for, so repeated
		// calls each frame change nothing.
		if (gb1.activeInHierarchy) {
			if(flug_l == false){
				gb1.SetActive (flug_l);
			}
		} else {
			if(flug_l){
				gb1.SetActive (flug_l);
			}
		}
	}
}
