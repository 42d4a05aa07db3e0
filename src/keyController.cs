/*
 * Turns Unity Input Manager axes and buttons into per-frame press, hold, release and auto-repeat
 * events. Each Update, process_Axis reads the raw first-player vertical and horizontal axes and
 * advances a frame counter stored in that axis's cAxisParam. The public axis getters then read
 * that counter, and can flip the value's sign per axis. Button queries bypass the counter and map
 * an eKeyName straight to an Input Manager button name. An axis's counter must be updated before
 * its getters are read in the same frame.
 */
using UnityEngine;


public class keyController : MonoBehaviour {

	/* Start is called just before any of the Update methods is called the first time. */


	public int debug_udDown;
	public float debug_udStay;
	
	public int debug_udUp;

	public int debug_lrDown;
	public float debug_lrStay;
	public int debug_lrUp;

	/// <summary>
	/// Counts frames on which auto-repeat, with delays 30 and 10, fired on the first-player
	/// horizontal axis.
	/// </summary>
	public int debug_lrDiscrete;

	/// <summary>
	/// When set, the axis value is negated before any axis getter returns it.
	/// </summary>
	public bool reflectAxisF_UD1P;
	public bool reflectAxisF_LR1P;

	public bool reflectAxisF_UD2P;
	public bool reflectAxisF_LR2P;

	cAxisParam cap_UD_1P = new cAxisParam();
	cAxisParam cap_LR_1P = new cAxisParam();
	cAxisParam cap_UD_2P = new cAxisParam();
	cAxisParam cap_LR_2P = new cAxisParam();


	void Start () {
		
	}
	

	void Update () {
		
		// Runs before debug_cheack so the debug counters see this frame's counts.
		process_Axis (eAxisName.UD_1P);
		process_Axis (eAxisName.LR_1P);

		debug_cheack ();

	}


	void debug_cheack ()
	{
		if (get_AxisDown (eAxisName.UD_1P) != 0f) {
			debug_udDown++;
		}
		debug_udStay = get_AxisStay (eAxisName.UD_1P);
		if (get_AxisUp (eAxisName.UD_1P)) {
			debug_udUp++;
		}


		if (get_AxisDown (eAxisName.LR_1P) != 0f) {
			debug_lrDown++;
		}
		debug_lrStay = get_AxisStay (eAxisName.LR_1P);
		if (get_AxisUp (eAxisName.LR_1P)) {
			debug_lrUp++;
		}

		if (get_AxisStayDiscreteCore (eAxisName.LR_1P, 30, 10) != 0f) {
			debug_lrDiscrete++;
		}

	}




	string getString_keyName (eKeyName ekn ){
		// Any eKeyName not listed below maps to "Fire1".
		string ans = "Fire1";
		switch (ekn) {
		case eKeyName.Y_1P:
			ans = "ButtonY";
			break;
		case eKeyName.B_1P:
			ans = "ButtonB";
			break;
		case eKeyName.A_1P:
			ans = "ButtonA";
			break;
		case eKeyName.X_1P:
			ans = "ButtonX";
			break;
		case eKeyName.L_1P:
			ans = "ButtonL";
			break;
		case eKeyName.R_1P:
			ans = "ButtonR";
			break;
		case eKeyName.St_1P:
			ans = "Start";
			break;
		case eKeyName.ESC:
			ans = "Esc";
			break;
		}
		return ans;
	}

	string getString_axisName (eAxisName ean) {
		string ans = "Vertical";
		switch (ean) {
		case eAxisName.UD_1P:
			ans = "Vertical";
			break;
		case eAxisName.LR_1P:
			ans = "Horizontal";
			break;
		}
		return ans;
	}



	//*********************

	public bool get_ButtonDown (eKeyName ekn)
	{
		string str = getString_keyName (ekn);
		return Input.GetButtonDown (str);
	}

	public bool get_ButtonStay (eKeyName ekn)
	{
		string str = getString_keyName (ekn);
		return Input.GetButton (str);
	}

	public bool get_ButtonUp (eKeyName ekn)
	{
		string str = getString_keyName (ekn);
		return Input.GetButtonUp (str);
	}





	//******************************

	cAxisParam getAxisParam (eAxisName ean_l){
		switch (ean_l) {
		case eAxisName.UD_1P:
			return cap_UD_1P;
		case eAxisName.LR_1P:
			return cap_LR_1P;
		case eAxisName.UD_2P:
			return cap_UD_2P;
		case eAxisName.LR_2P:
			return cap_LR_2P;
		}

		// Any other eAxisName shares the first-player horizontal state.
		return cap_LR_1P;
	}



	bool get_reflectionAxisFlug (eAxisName ean_l){

		switch (ean_l) {
		case eAxisName.UD_1P:
			return reflectAxisF_UD1P;
		case eAxisName.LR_1P:
			return reflectAxisF_LR1P;
		case eAxisName.UD_2P:
			return reflectAxisF_UD2P;
		case eAxisName.LR_2P:
			return reflectAxisF_LR2P;
		}
		
		return reflectAxisF_UD1P;
	}

	float get_AxisVal_withReflectAxis (eAxisName ean_l){

		cAxisParam cap = getAxisParam (ean_l);
		float vvv = cap.axisVal;

		if (get_reflectionAxisFlug(ean_l)) {
			vvv *= -1;
		}

		return vvv;
	}





	void process_Axis (eAxisName ean_l)
	{

		cAxisParam cap;
		string Axis_str;

		// This cap keeps a long hold from growing the counter without bound.
		int n999 = 9999;


		cap = getAxisParam (ean_l);
		Axis_str = getString_axisName (ean_l);

		cap.axisVal = Input.GetAxisRaw (Axis_str);



		// Values within 0.1 of zero count as neutral. On the first neutral frame after a hold, the
		// counter becomes -100 to mark the release for one frame. The next neutral frame sets it
		// back to 0.
		if (Mathf.Abs (cap.axisVal) < 0.1f) {

			if (0 < cap.puttingCountNow) {
				cap.puttingCountNow = -100;

			} else {
				cap.puttingCountNow = 0;
			}

		} else {
			// A push on the frame after the release frame starts a new count.
			if (cap.puttingCountNow < 0) {
				cap.puttingCountNow = 0;
			}
			// Holding gives 1 on the first frame, then 2, 3 and so on.
			cap.puttingCountNow++;
		}

		if (n999 < cap.puttingCountNow) {
			cap.puttingCountNow = n999;
		}


	}



	/// ボタンが入力され始めたときの入力値を返す
	public float get_AxisDown (eAxisName ean_l){

		cAxisParam cap = getAxisParam (ean_l);

		if (cap.puttingCountNow == 1) {
			return get_AxisVal_withReflectAxis (ean_l);
		}
		
		return 0f;
	}

	/// ボタンが押されっぱなしの時の入力値を返す
	public float get_AxisStay (eAxisName ean_l){

		cAxisParam cap = getAxisParam (ean_l);
		
		if (0 < cap.puttingCountNow) {
			return get_AxisVal_withReflectAxis (ean_l);
		}
		
		return 0f;
	}

	private float get_AxisStayDiscreteCore (eAxisName ean_l, int discrete1st ,int discrete2nd) {
		
		cAxisParam cap;
		float vvv = 0f;


		cap = getAxisParam (ean_l);
		// Fires on the first held frame and again when the counter reaches discrete1st.
		if (cap.puttingCountNow == 1) {
			vvv = get_AxisVal_withReflectAxis (ean_l);
		} else if (discrete1st == cap.puttingCountNow) {
			vvv = get_AxisVal_withReflectAxis (ean_l);
		}
		
		// Once past discrete1st + discrete2nd, the counter drops to discrete1st - 1, so the next
		// held frame hits discrete1st again. With 30 and 10, it fires at counts 1 and 30, resets
		// at 41 to 29, then fires every 12 frames. This writes the counter that the other getters
		// read.
		if (discrete1st + discrete2nd < cap.puttingCountNow) {
			cap.puttingCountNow = discrete1st - 1;
		}
		
		return vvv;
	}

	/// ボタンが離されたときの入力値を返す
	public bool get_AxisUp (eAxisName ean){

		cAxisParam cap = getAxisParam (ean);

		// True only on the release frame, because the counter is negative only then.
		if (cap.puttingCountNow <= -1) {
			return true;
		}
		
		return false;
	}





	/// <summary>
	/// ボタンを押したときの１ループ目とバックターン中の連打状態で入力値を返す
	/// </summary>
	public float get_AxisStayDiscrete_TypeA (eAxisName ean)
	{
		return get_AxisStayDiscreteCore (ean, 30, 10);
	}
	
	/// <summary>
	/// ボタンを押したときの１ループ目と０ループ目で入力値を返す
	/// </summary>
	public float get_AxisStayDiscrete_TypeB (eAxisName ean)
	{
		// With a second delay of 0, the counter resets at 31, so after count 30 it fires every
		// second frame.
		return get_AxisStayDiscreteCore (ean, 30, 0);
	}





	class cAxisParam {
		
		public float axisVal;

		/// <summary>
		/// Negative values mark a release frame, and the getters test for &lt;= -1.
		/// </summary>
		public int puttingCountNow;
		/* Now デフォルトは０
		* Down 1
		* Stay ２以上
		* Up -1
		*/




	}

	
}
