/*
 * Routes background-music and sound-effect requests to a set of soundCore components set in the
 * inspector. Callers either call playBGM_Intro, playBGM_Midst, stopBGM and playSE directly, or
 * raise the do... flags, which Update handles once per frame using ebn_g and esn_g as the chosen
 * track or effect. nowPlayBgmName and nowPlay_sCore together track the one music core treated as
 * current. Every music start passes through playBGM_temp1, which stops the old core before
 * switching to the new one. Update also resets the name to no-BGM once the current core stops
 * playing.
 */
using UnityEngine;

public class soundCont : MonoBehaviour {

	//初期化処理
	//Use this for initialization
	public void awaking(){
		// nowPlay_sCore must not be null before the first Update, because get_isPlaying
		// dereferences it every frame; it starts on the first BGM core.
		nowPlay_sCore = bgm_score0001;
	}
	void Awake(){
		awaking();
	}
	//最初のフレーム
	void Start () {
	}
	//毎フレーム呼ばれる
	void Update () {
		if (doPlayIntroF == true) {
			playBGM_Intro (ebn_g);
			doPlayIntroF = false;
		}
		if (doPlayMidstF == true) {
			playBGM_Midst (ebn_g);
			doPlayMidstF = false;
		}
		if (doStopBGM_F == true) {
			stopBGM ();
			doStopBGM_F = false;
		}
		// doPlaySe is never cleared here, so the counter keeps cycling and the effect fires each
		// time it reaches 1; with doSeCountMax 10 it plays on frames 1, 12, 23 and so on, every 11
		// frames.
		if (doPlaySe == true) {
			doSeCountNow ++;
			if (doSeCountNow == 1) {
				playSE (esn_g);
			}
			if(doSeCountNow > doSeCountMax){
				doSeCountNow = 0;
			}
		}
		// Clearing the name lets a later request for the same track start it again instead of
		// being ignored as already playing.
		if (get_isPlaying () == false) {
			nowPlayBgmName = eBgmName.eBN0000_noBgm;
		}
	}
	public bool get_isPlaying(){
		return nowPlay_sCore.get_isPlaying ();
	}
	/// <summary>
	/// Returns false when the requested track is already nowPlayBgmName. Otherwise it stops the
	/// current core, unless nothing is recorded as playing, then records the new name and switches
	/// nowPlay_sCore. Callers start playback only on true.
	/// </summary>
	private bool playBGM_temp1(eBgmName ebn_l){
		if (ebn_l == nowPlayBgmName) { //再生指定の曲が現在再生中であるならばもう何もしない。
			return false;
		} else if (nowPlayBgmName != eBgmName.eBN0000_noBgm) {
			nowPlay_sCore.stopBGM ();
		}
		nowPlayBgmName = ebn_l; //今かけた曲を記録しておく。
		nowPlay_sCore = bgb_get_soundCore (ebn_l); //次にかけるBGMのオブジェクトをポインタ参照するんだぜ。
		return true;
	}
	public void playBGM_Intro(eBgmName ebn_l){

		if (playBGM_temp1 (ebn_l) == false) {
			return;
		}
		nowPlay_sCore.playBGM_Intro ();
	}
	/// <summary>
	/// Resumes the new core from the sample its own last stopBGM saved.
	/// </summary>
	public void playBGM_Midst(eBgmName ebn_l){
		if (playBGM_temp1 (ebn_l) == false) {
			return;
		}
		nowPlay_sCore.playBGM_Midst ();  
	}
	/// <summary>
	/// Because the name is cleared, a following play request for the same track restarts it.
	/// </summary>
	public void stopBGM(){
		nowPlay_sCore.stopBGM ();
		nowPlayBgmName = eBgmName.eBN0000_noBgm; 
	}

	/// <summary>
	/// Any name not listed, including no-BGM, falls back to the first BGM core.
	/// </summary>
	private soundCore bgb_get_soundCore(eBgmName ebn_l){
		switch(ebn_l){
		case eBgmName.eBN0001_city:
			return bgm_score0001;
		case eBgmName.eBN0002_dangeon:
			return bgm_score0002;
		case eBgmName.eBN0003_battle:
			return bgm_score0003;
		case eBgmName.eBN0004_win:
			return bgm_score0004;
		case eBgmName.eBN0005_bossBattle:
			return bgm_score0005;
		case eBgmName.eBN0006_lastBattle:
			return bgm_score0006;
		case eBgmName.eBN0007_title:
			return bgm_score0007;
		case eBgmName.eBN0008_ending:
			return bgm_score0008;
		default:
			return bgm_score0001;
		}
	}
	private soundCore get_se_soundCore(eSeName esn_l){
		switch(esn_l){
		case eSeName.eSN_0001_hidan:
			return se_score0001;
		case eSeName.eSN_0002_kettei:
			return se_score0002;
		case eSeName.eSN_0003_happouPlayer:
			return se_score0003;
		case eSeName.eSN_0004_grenadeThrough:
			return se_score0004;
		case eSeName.eSN_0005_grenadeExplode:
			return se_score0005;
		case eSeName.eSN_0006_kasol:
			return se_score0006;
		default:
			return se_score0001;
		}
	}
		
	//seを鳴らす。再生途中のがあると途中キャンセルして最初から鳴る。
	public void playSE(eSeName esn_l){
		// Effects reuse the intro play, which restarts the core from sample 0 even if it is
		// mid-play.
		soundCore tempCore = get_se_soundCore (esn_l);
		tempCore.playBGM_Intro ();
	}

	public soundCore bgm_score0001;
	public soundCore bgm_score0002;
	public soundCore bgm_score0003;
	public soundCore bgm_score0004;
	public soundCore bgm_score0005;
	public soundCore bgm_score0006;
	public soundCore bgm_score0007;
	public soundCore bgm_score0008;
	public soundCore se_score0001;
	public soundCore se_score0002;
	public soundCore se_score0003;
	public soundCore se_score0004;
	public soundCore se_score0005;
	public soundCore se_score0006;
	public eBgmName nowPlayBgmName;
	public soundCore nowPlay_sCore;
	/// <summary>
	/// Setting one of these flags triggers its action on the next Update; the three music flags are
	/// cleared after a single use.
	/// </summary>
	public bool doPlayIntroF;
	public bool doPlayMidstF;
	public bool doStopBGM_F;
	public bool doPlaySe;
	public eBgmName ebn_g = eBgmName.eBN0001_city;
	public int doSeCountNow;
	public int doSeCountMax = 10;
	public eSeName esn_g = eSeName.eSN_0001_hidan;
}
