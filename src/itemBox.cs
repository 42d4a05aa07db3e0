using UnityEngine;

public class itemBox : MonoBehaviour {


	public itemCore1[] ic;
	public itemBox ()
	{
	}



	public void awaking ()
	{
		// Fills one entry per eItemList value, where the array index is the enum value cast back,
		// from 0 to 104.
		ic = new itemCore1[(int)eItemList.e_max];

		for (int i = 0; i < ic.Length; i++) {
			ic[i].setUp_Top((eItemList)i);
		}
	}


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
