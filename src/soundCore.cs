/*
 * Plays one AudioSource and, when the track has loop points, jumps playback back to a start sample
 * whenever it passes an end sample. This lets a track play an intro once and then repeat its body.
 * Start chooses the loop points once from ebn_g, so ebn_g must be set before the first frame.
 * stopBGM saves the position that playBGM_Midst later resumes from.
 */
using UnityEngine;

public class soundCore : MonoBehaviour {

	//最初のフレーム
	void Start () {
		get_loopTimeSampling ();
	}
	private void get_loopTimeSampling(){
		switch (ebn_g) {
		case eBgmName.eBN0000_noBgm:
			loopF = false;
			break;
		case eBgmName.eBN0001_city:
			loopStart_sampling = 719955;
			loopEnd_sampling = 3959398;
			loopF = true;
			break;
		case eBgmName.eBN0002_dangeon:
			loopStart_sampling = 197965;
			loopEnd_sampling = 5006533;
			loopF = true;
			break;
		case eBgmName.eBN0003_battle:
			loopStart_sampling = 58552;
			loopEnd_sampling = 3058928;
			loopF = true;
			break;
		case eBgmName.eBN0005_bossBattle:
			loopStart_sampling = 57433;
			loopEnd_sampling = 7162407;
			loopF = true;
			break;
		case eBgmName.eBN0006_lastBattle:
			loopStart_sampling = 18641;
			loopEnd_sampling = 5387120;
			loopF = true;
			break;
		case eBgmName.eBN0008_ending:
			loopStart_sampling = 0;
			loopEnd_sampling = 100000000;
			loopF = true;
			break;
		default:
			loopStart_sampling = 0;
			loopEnd_sampling = 100000000;
			loopF = false;
			break;
		}
	}
	//毎フレーム呼ばれる
	void Update () {
		// When loopF is true, Unity's own looping also wraps the clip at its last sample. That is
		// the only wrap when the end value lies past the clip.
		as_l.loop = loopF;
		if (ebn_g == eBgmName.eBN0000_noBgm) {
			return;
		} else if (loopF == false) {
			return;
		}
		//ループの始点と終点を定めてループさせる。
		i1 = as_l.timeSamples;
		// The check runs once per frame, so the jump lands up to one frame's worth of samples
		// after loopEnd_sampling.
		if (i1 > loopEnd_sampling) {
			as_l.timeSamples = loopStart_sampling;
		}
	}
	public void playBGM_Intro(){
		as_l.Play ();
		// Position is set after Play so it applies to the playback just started.
		as_l.timeSamples = 0;
	}
	public void playBGM_Midst(){
		as_l.Play ();
		as_l.timeSamples = keepTime_sampling;
	}
	public void stopBGM(){
		// The saved sample is what playBGM_Midst seeks to on the next resume.
		keepTime_sampling = as_l.timeSamples;
		as_l.Stop ();
	}
	public bool get_isPlaying(){
		return as_l.isPlaying;
	}
	public AudioSource as_l;
	public eBgmName ebn_g;
	public int i1;
	public int loopStart_sampling;
	public int loopEnd_sampling;
	public int keepTime_sampling;
	public bool loopF;
}
