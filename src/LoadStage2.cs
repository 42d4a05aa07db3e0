using UnityEngine;

/// <summary>
/// Sets a floor number and doFlug to have the map reloaded once on the next frame.
/// </summary>
public class LoadStage2 : MonoBehaviour {

	public LoadStage set_ls;
	public mapDatM1C set_mdm1c;
	public bool doFlug;
	public int floorNum = -1;
	// Use this for initialization
	void Start () {
		
		set_mdm1c.awaking (set_ls);

	}
	
	// Update is called once per frame
	void Update () {
		// Cleared before the load so the reload runs once per request.
		if (doFlug) {
			doFlug = false;
			set_mdm1c.update_Floor( floorNum);
		}
	}
}
