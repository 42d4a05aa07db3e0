using UnityEngine;

//モンスターのパラメータをぶっこむの子
public struct monsterParam
{
	/// <summary>
	/// モンスター名
	/// </summary>
	public string	name;
	/// <summary>
	/// 未識別の時の名前
	/// </summary>
	public string	nameUnKnown;

	// ---------------ビジュアル----------------

	/// <summary>
	/// バトルグラフィック
	/// </summary>
	public eMonsterGraph	emg;

	// -------------------行動関係-------------------

	/// <summary>
	/// 戦闘行動タイプ分け
	/// </summary>
	public eMonsterTypeB	emtB;

	// ---------------数の決め方-------------------
	/// <summary>
	/// モンスターの出現数 表面
	/// </summary>
	public int monsNum_daceSurface;
	/// <summary>
	/// モンスターの出現数 ダイス2つ
	/// </summary>
	public int	monsNum_daceNum;

	// --------------体力の決め方-------------------

	/// <summary>
	/// 最大体力　ダイス　表面
	/// </summary>
	public int	hpMax_daceSurface;
	/// <summary>
	/// 最大体力　ダイス　レベル回数
	/// </summary>
	public int	hpMax_daceNum_and_LV;
	/// <summary>
	/// 最大体力　足し
	/// </summary>
	public int	hpMax_addPoint;

	// -------------------Cp関係--------------------
	/// <summary>
	/// ACの値
	/// </summary>
	public int	AC;

	// --------------攻撃の決め方------------------

	/// <summary>
	/// 攻撃力を決める　ダイス　表面
	/// </summary>
	public int att_daceSurface;
	/// <summary>
	/// 攻撃力を決める　ダイス
	/// </summary>
	public int att_daceNum;
	/// <summary>
	/// 攻撃力を決める　足し
	/// </summary>
	public int att_addPoint;

	// ------------何かしらの効果(バフ関係)----------
	/// <summary>
	/// 呪文無効化の確率
	/// </summary>
	public int	noEffProbability;

	// ---------------経験値とドロップ----------------

	/// <summary>
	/// 獲得できる経験値
	/// </summary>
	public int	exp;

	/// <summary>
	/// 通常ドロップ品
	/// </summary>
	public eMonsterDropItem	getItemNormal;
	/// <summary>
	/// レアドロップ品
	/// </summary>
	public eMonsterDropItem	getItemRare;

	// ----------------増援系統--------------------

	/// <summary>
	/// 後続の敵モンスター
	/// </summary>
	public eMonsterTypeA	SucceedingMonsTypeA;
	/// <summary>
	/// 後続の敵モンスターの登場確率
	/// </summary>
	public int	SucceedingMonsProbability;

	// ------------------魔法の使用関係-------------------

	/// <summary>
	/// 黒呪文使用レベル
	/// </summary>
	public int	actLv_MagicM;
	/// <summary>
	/// 白呪文使用レベル
	/// </summary>
	public int	actLv_MagicP;

	// ----------------攻撃スキルの使用関係---------------
	/// <summary>
	/// ブレスを吐く
	/// </summary>
	public bool	actF_breath;
	/// <summary>
	/// 助けを呼ぶ
	/// </summary>
	public bool	actF_callFriend;
	/// <summary>
	/// 逃走する
	/// </summary>
	public bool	actF_escape;
	/// <summary>
	/// 戦う
	/// </summary>
	public bool	actF_fight;

	// -------------------------モンスターの持つ技-----------------
	/// <summary>
	/// 攻撃力絞りの技　どくどく
	/// </summary>
	public bool	actF_fig_poison;
	/// <summary>
	/// 攻撃力絞りの技　あんぐり
	/// </summary>
	public bool	actF_fig_paraly;
	/// <summary>
	/// 攻撃力絞りの技　こちん
	/// </summary>
	public bool	actF_fig_petrif;
	/// <summary>
	/// 攻撃力UP系　クリティカル技
	/// </summary>
	public bool	actF_fig_crit;

	/// <summary>
	/// モンスターがどの種類を使うかの判定を行う
	/// </summary>
	/// <param name="emta_l">どんなモンスター使う？</param>
	public void	set_param(eMonsterTypeA emta_l)
	{
		//最初にデータの初期化を行う
		set_init();

		// set_init has already run, so a value with no case here leaves the sheet at its defaults:
		// empty names, one fighter-looking enemy with AC 10 and no experience.
		switch (emta_l)
		{
			case eMonsterTypeA.e001_SurasuraAri:
				set_SurasuraAri();
				break;

			case eMonsterTypeA.e002_Zoku:
				set_Zoku();
				break;

			case eMonsterTypeA.e003_Atariya:
				set_Atariya();
				break;

			case eMonsterTypeA.e004_Oyabun:
				set_Oyabun();
				break;

			case eMonsterTypeA.e005_Ketisou:
				set_Ketisou();
				break;

			case eMonsterTypeA.e006_Masinahito:
				set_Masinahito();
				break;

			case eMonsterTypeA.e007_Yomigaeri:
				set_Yomigaeri();
				break;

			case eMonsterTypeA.e008_Simettasitai:
				set_Simettasitai();
				break;

			case eMonsterTypeA.e009_Furainguanto:
				set_Furainguanto();
				break;

			case eMonsterTypeA.e010_Yaseinoude:
				set_Yaseinoude();
				break;

			case eMonsterTypeA.e011_Soudesuka:
				set_Soudesuka();
				break;

			case eMonsterTypeA.e012_Masyounoonna:
				set_Masyounoonna();
				break;

			case eMonsterTypeA.e013_Meikyuunohaiena:
				set_Meikyuunohaiena();
				break;

			case eMonsterTypeA.e014_Otimusya:
				set_Otimusya();
				break;

			case eMonsterTypeA.e015_Toroiikimono:
				set_Toroiikimono();
				break;

			case eMonsterTypeA.e016_Kusaiikimono:
				set_Kusaiikimono();
				break;

			case eMonsterTypeA.e017_Sitaiatume:
				set_Sitaiatume();
				break;

			case eMonsterTypeA.e018_Wa_doggu:
				set_Wa_doggu();
				break;

			case eMonsterTypeA.e019_Nikudaruma:
				set_Nikudaruma();
				break;

			case eMonsterTypeA.e020_Mutimutikinniku:
				set_Mutimutikinniku();
				break;

			case eMonsterTypeA.e021_Kyoukenbyo:
				set_Kyoukenbyo();
				break;

			case eMonsterTypeA.e022_O:
				set_O();
				break;

			case eMonsterTypeA.e023_Ransedesourou:
				set_Ransedesourou();
				break;

			case eMonsterTypeA.e024_Haee:
				set_Haee();
				break;

			case eMonsterTypeA.e025_Toukenranbu:
				set_Toukenranbu();
				break;

			case eMonsterTypeA.e026_Zituryokukousi:
				set_Zituryokukousi();
				break;

			case eMonsterTypeA.e027_Menikodawarumusi:
				set_Menikodawarumusi();
				break;

			case eMonsterTypeA.e028_Tikusyo:
				set_Tikusyo();
				break;

			case eMonsterTypeA.e029_OredayoOre:
				set_OredayoOre();
				break;

			case eMonsterTypeA.e030_Kyouseienmeisotisya:
				set_Kyouseienmeisotisya();
				break;

			case eMonsterTypeA.e031_Bakuhakaitaisya:
				set_Bakuhakaitaisya();
				break;

			case eMonsterTypeA.e032_Metarukontyu:
				set_Metarukontyu();
				break;

			case eMonsterTypeA.e033_Anoiinuyabakunai:
				set_Anoiinuyabakunai();
				break;

			case eMonsterTypeA.e034_Urokoonna:
				set_Urokoonna();
				break;

			case eMonsterTypeA.e035_Funfuninu:
				set_Funfuninu();
				break;

			case eMonsterTypeA.e036_Ryuuuuuu:
				set_Ryuuuuuu();
				break;

			case eMonsterTypeA.e037_Syatiku:
				set_Syatiku();
				break;

			case eMonsterTypeA.e038_Saborima:
				set_Saborima();
				break;

			case eMonsterTypeA.e039_Debu:
				set_Debu();
				break;

			case eMonsterTypeA.e040_Isikitakaikeidebu:
				set_Isikitakaikeidebu();
				break;

			case eMonsterTypeA.e041_Seiginomikata:
				set_Seiginomikata();
				break;

			case eMonsterTypeA.e042_Darumasan:
				set_Darumasan();
				break;

			case eMonsterTypeA.e043_Akusyukaimania:
				set_Akusyukaimania();
				break;

			case eMonsterTypeA.e044_Daakunaito:
				set_Daakunaito();
				break;

			case eMonsterTypeA.e045_Tiisanazyamamono:
				set_Tiisanazyamamono();
				break;

			case eMonsterTypeA.e046_Binotankyusya:
				set_Binotankyusya();
				break;

			case eMonsterTypeA.e047_Kyoryo:
				set_Kyoryo();
				break;

			case eMonsterTypeA.e048_Doyainu:
				set_Doyainu();
				break;

			case eMonsterTypeA.e049_Kyosensi:
				set_Kyosensi();
				break;

			case eMonsterTypeA.e050_Puripurisuto:
				set_Puripurisuto();
				break;

			case eMonsterTypeA.e051_Famimi:
				set_Famimi();
				break;

			case eMonsterTypeA.e052_Doudoutositanusubito:
				set_Doudoutositanusubito();
				break;

			case eMonsterTypeA.e053_Battousai:
				set_Battousai();
				break;

			case eMonsterTypeA.e054_Tatariya:
				set_Tatariya();
				break;

			case eMonsterTypeA.e055_Kamikakusi:
				set_Kamikakusi();
				break;

			case eMonsterTypeA.e056_Makoutyu:
				set_Makoutyu();
				break;

			case eMonsterTypeA.e057_Kugutu:
				set_Kugutu();
				break;

			case eMonsterTypeA.e058_SyainingDebu:
				set_SyainingDebu();
				break;

			case eMonsterTypeA.e059_Kageutusi:
				set_Kageutusi();
				break;

			case eMonsterTypeA.e060_Bahaman:
				set_Bahaman();
				break;

			case eMonsterTypeA.e061_Kansiapuri:
				set_Kansiapuri();
				break;

			case eMonsterTypeA.e062_Fuyu:
				set_Fuyu();
				break;

			case eMonsterTypeA.e063_Demonnotyokan:
				set_Demonnotyokan();
				break;

			case eMonsterTypeA.e064_Zyaiantodebu:
				set_Zyaiantodebu();
				break;

			case eMonsterTypeA.e065_Fotoresu:
				set_Fotoresu();
				break;

			case eMonsterTypeA.e066_Enzyeru:
				set_Enzyeru();
				break;

			case eMonsterTypeA.e067_Bot:
				set_Bot();
				break;

			case eMonsterTypeA.e068_Ruku:
				set_Ruku();
				break;

			// The e090 to e100 entries are the scripted floor and boss enemies; their values are
			// not part of the numbered run above, so a new ordinary enemy belongs before this
			// point.
			case eMonsterTypeA.e090_1F_Exp:
				set_1F_Exp();
				break;
			case eMonsterTypeA.e091_1F_Item:
				set_1F_Item();
				break;
			// The boss setters from here on do not all assign the magic level and action flags, so
			// for those fields they keep what set_init wrote.
			case eMonsterTypeA.e092_2F_boss_keyOf2F:
				set_2F_boss_keyOf2F();
				break;
			case eMonsterTypeA.e093_3F_boss_keyOf3F:
				set_3F_boss_keyOf3F();
				break;
			case eMonsterTypeA.e094_4F_kiba:
				set_4F_kiba();
				break;
			case eMonsterTypeA.e095_4F_boss_item3:
				set_4F_boss_item3();
				break;
			case eMonsterTypeA.e096_5F_boss_item4:
				set_5F_boss_item4();
				break;
			case eMonsterTypeA.e097_6F_boss_last:
				set_6F_boss_last();
				break;
			case eMonsterTypeA.e098_4F_Follow_item3:
				set_4F_Follow_item3();
				break;
			case eMonsterTypeA.e099_6F_Follow1_last:
				set_6F_Follow1_last();
				break;
			case eMonsterTypeA.e100_6F_Follow2_last:
				set_6F_Follow2_last();
				break;
		}
	}

	/// <summary>
	/// モンスターの最大体力を計算して返す
	/// </summary>
	/// <returns>The max H.</returns>
	public int get_maxHp()
	{
		// A fresh roll is made on every call, so two calls on the same sheet can return different
		// maxima; the caller should keep the value it wants.
		int	work;

		// The bonus goes in before any dice, so with a die face of 1, as on several bosses, the
		// result is fixed: 15 dice of 1 plus 100 is always 115.
		int	ret = 0;

		//計算する
		ret += hpMax_addPoint;

		// The loop rolls hpMax_daceNum_and_LV dice and adds each to hpMax_addPoint; zero or a
		// negative count rolls nothing and returns the flat bonus alone.
		for(work = 0; work < hpMax_daceNum_and_LV; work++)
		{
			// The integer overload of Random.Range excludes its upper bound, so the + 1 makes each
			// die land on 1 through hpMax_daceSurface. For example, 3 dice of 10 faces with no
			// bonus give 3 to 30.
			ret += Random.Range (1, hpMax_daceSurface + 1);
		}

		return ret;
	}

	/// <summary>
	/// パラメータの初期化
	/// </summary>
	void	set_init()
	{
		// Every field is reset here so that nothing from a previous set_param call survives into
		// the next enemy, since a struct may be reused.
		this.name = string.Empty;
		this.nameUnKnown = string.Empty;
		// nameUnKnown is not derived from this default look; each setter assigns emg first and
		// then calls get_unKnownName.
		this.emg = eMonsterGraph.e000_fighter;
		this.emtB = eMonsterTypeB.e001_Animal;
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;
		this.hpMax_daceSurface = 1;
		this.hpMax_daceNum_and_LV = 1;
		// With these defaults get_maxHp returns 1 + a roll of one 1-faced die, which is always 2.
		this.hpMax_addPoint = 1;
		this.AC = 10;
		this.att_daceSurface = 1;
		this.att_daceNum = 1;
		this.att_addPoint = 0;
		this.noEffProbability = 0;
		this.exp = 0;
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		this.getItemRare = eMonsterDropItem.e002_1F_rare;
		// The follow-up type is only a placeholder; with probability 0 it should never be used.
		this.SucceedingMonsTypeA = eMonsterTypeA.e001_SurasuraAri;
		this.SucceedingMonsProbability = 0;
		this.actLv_MagicM = 0;
		this.actLv_MagicP = 0;
		this.actF_breath = false;
		this.actF_callFriend = false;
		this.actF_escape = false;
		// Fighting is on by default, so an enemy whose setter skips the action flags can still
		// attack.
		this.actF_fight = true;
		this.actF_fig_poison = false;
		this.actF_fig_paraly = false;
		this.actF_fig_petrif = false;
		this.actF_fig_crit = false;
	}

	/// <summary>
	/// The placeholder name comes only from emg, so it must be called after emg is set, or it
	/// reflects the previous look.
	/// </summary>
	string	get_unKnownName()
	{
		// A look that has no case here gives an empty placeholder name.
		string	ret = string.Empty;

		//ビジュアルから考える
		switch (this.emg) {
		case eMonsterGraph.e000_fighter:
			ret = "？せんし"; break;

		case eMonsterGraph.e001_priest:
			ret = "？そうりょ"; break;

		case eMonsterGraph.e002_mage:
			ret = "？まほうつかい"; break;

		case eMonsterGraph.e003_thief:
			ret = "？とうぞく"; break;

		case eMonsterGraph.e004_samurai:
			ret = "？さむらい"; break;

		case eMonsterGraph.e005_lord:
			ret = "？ロード"; break;

		case eMonsterGraph.e006_ninja:
			ret = "？にんじゃ"; break;

		case eMonsterGraph.e007_dog:
			ret = "？いぬ"; break;

		case eMonsterGraph.e008_insect:
			ret = "？こんちゅう"; break;

		case eMonsterGraph.e009_oga:
			ret = "？きょじん"; break;

		case eMonsterGraph.e010_dragon:
			ret = "？ドラゴン"; break;

		case eMonsterGraph.e011_undead:
			ret = "？ふししゃ"; break;

		case eMonsterGraph.e012_fairy:
			ret = "？こびと"; break;
		}

		return ret;
	}

	void	set_SurasuraAri()
	{
		this.name = "すらすらアリ";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		// This call reads emg, so it has to stay after the line above; moving it first gives the
		// placeholder of the previous look.
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		// Group size is set as a number of dice and their face count; here two dice of two faces.
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 1;

		//ACの値
		this.AC = 12;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 1;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 55;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e001_SurasuraAri;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Zoku()
	{
		this.name = "ぞく";	//モンスター名
		this.emg = eMonsterGraph.e000_fighter;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 1;

		//ACの値
		this.AC = 8;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 150;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e002_Zoku;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Atariya()
	{
		this.name = "あたりや";	//モンスター名
		this.emg = eMonsterGraph.e000_fighter;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 9;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 3;

		//ACの値
		this.AC = 7;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 8;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e005_Ketisou;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Oyabun()
	{
		this.name = "おやぶん";	//モンスター名
		this.emg = eMonsterGraph.e000_fighter;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 16;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 2;

		//ACの値
		this.AC = 6;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 280;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e003_Atariya;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Ketisou()
	{
		this.name = "けち僧";	//モンスター名
		this.emg = eMonsterGraph.e001_priest;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e004_Priest;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 3;

		//ACの値
		this.AC = 8;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 150;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e006_Masinahito;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 1;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Masinahito()
	{
		this.name = "魔師な人";	//モンスター名
		this.emg = eMonsterGraph.e002_mage;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e003_Mage;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 2;

		//ACの値
		this.AC = 9;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e002_Zoku;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 1;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Yomigaeri()
	{
		this.name = "よみがえり";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 2;

		//ACの値
		this.AC = 10;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 150;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e007_Yomigaeri;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Simettasitai()
	{
		this.name = "しめったしたい";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 3;

		//ACの値
		this.AC = 9;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e007_Yomigaeri;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Furainguanto()
	{
		this.name = "フライングあんと";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 8;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 1;
		//最大体力　足し
		this.hpMax_addPoint = 2;

		//ACの値
		this.AC = 5;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 250;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e001_1F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e001_1F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e001_SurasuraAri;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Yaseinoude()
	{
		this.name = "やせいのうで";	//モンスター名
		this.emg = eMonsterGraph.e000_fighter;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 10;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 280;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e011_Soudesuka;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Soudesuka()
	{
		this.name = "僧ですか・・・";	//モンスター名
		this.emg = eMonsterGraph.e001_priest;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e004_Priest;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 8;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 6;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 2;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 280;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e012_Masyounoonna;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 2;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Masyounoonna()
	{
		this.name = "魔性の女";	//モンスター名
		this.emg = eMonsterGraph.e002_mage;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e003_Mage;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 9;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 250;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e013_Meikyuunohaiena;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 2;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Meikyuunohaiena()
	{
		this.name = "迷宮のハイエナ";	//モンスター名
		this.emg = eMonsterGraph.e003_thief;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e005_Thief;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 6;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 16;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 280;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e014_Otimusya;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Otimusya()
	{
		this.name = "オチむしゃ";	//モンスター名
		this.emg = eMonsterGraph.e004_samurai;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 350;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e010_Yaseinoude;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 2;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Toroiikimono()
	{
		this.name = "トロッいイキモノ";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 6;
		// This enemy uses one die of six faces for group size, unlike the two dice most others
		// use.
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 300;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e010_Yaseinoude;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 0;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kusaiikimono()
	{
		this.name = "くさいいきもの";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 16;
		//攻撃力を決める　ダイス
		this.att_daceNum = 1;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 560;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e016_Kusaiikimono;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Sitaiatume()
	{
		this.name = "したいあつめ";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 8;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 420;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e017_Sitaiatume;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Wa_doggu()
	{
		this.name = "和ードッグ";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 7;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 9;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 500;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e003_2F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e003_2F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e016_Kusaiikimono;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Nikudaruma()
	{
		this.name = "にくだるま";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		// Five dice of two faces give a wide group range for this enemy.
		this.monsNum_daceNum = 5;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 350;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e020_Mutimutikinniku;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Mutimutikinniku()
	{
		this.name = "ムチムチきんにく";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 9;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 420;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e023_Ransedesourou;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kyoukenbyo()
	{
		this.name = "きょうけんびょう";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 14;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 10;

		//獲得できる経験値
		this.exp = 500;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e021_Kyoukenbyo;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_O()
	{
		this.name = "お？";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 5;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 560;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e021_Kyoukenbyo;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Ransedesourou()
	{
		this.name = "乱世でそうろう";	//モンスター名
		this.emg = eMonsterGraph.e006_ninja;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 5;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 560;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e026_Zituryokukousi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = true;
	}

	void	set_Haee()
	{
		this.name = "はええ";	//モンスター名
		this.emg = eMonsterGraph.e012_fairy;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 420;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e024_Haee;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 2;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Toukenranbu()
	{
		this.name = "闘犬乱侮";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 14;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 9;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 10;

		//獲得できる経験値
		this.exp = 500;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e022_O;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Zituryokukousi()
	{
		this.name = "実力公子";	//モンスター名
		this.emg = eMonsterGraph.e005_lord;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 420;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e019_Nikudaruma;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 2;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Menikodawarumusi()
	{
		this.name = "目にこだわる虫";	//モンスター名
		this.emg = eMonsterGraph.e012_fairy;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 500;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e024_Haee;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 2;
		//白呪文
		this.actLv_MagicP = 2;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Tikusyo()
	{
		this.name = "ちくしょう";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 7;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 560;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e004_3F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e004_3F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e025_Toukenranbu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_OredayoOre()
	{
		this.name = "おれだよ、おれ！";	//モンスター名
		this.emg = eMonsterGraph.e000_fighter;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 8;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 700;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e030_Kyouseienmeisotisya;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kyouseienmeisotisya()
	{
		this.name = "強制延命措置者";	//モンスター名
		this.emg = eMonsterGraph.e001_priest;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e004_Priest;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 5;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 2;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 700;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e031_Bakuhakaitaisya;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 3;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Bakuhakaitaisya()
	{
		this.name = "爆破解体者";	//モンスター名
		this.emg = eMonsterGraph.e002_mage;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e003_Mage;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 9;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 2;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 700;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e029_OredayoOre;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Metarukontyu()
	{
		this.name = "メタルこんちゅう";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 4;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 8;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 420;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e032_Metarukontyu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Anoiinuyabakunai()
	{
		this.name = "あの犬ヤバくない";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 4;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 3;

		//ACの値
		this.AC = 6;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 50;

		//獲得できる経験値
		this.exp = 200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e033_Anoiinuyabakunai;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Urokoonna()
	{
		this.name = "うろこオンナ";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 3;
		//最大体力　足し
		this.hpMax_addPoint = 9;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 800;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e032_Metarukontyu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = true;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Funfuninu()
	{
		this.name = "フンフンいぬ";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 9;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 900;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e033_Anoiinuyabakunai;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Ryuuuuuu()
	{
		this.name = "りゅぅぅぅぅぅぅぅ";	//モンスター名
		this.emg = eMonsterGraph.e010_dragon;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e008_Dragon;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 900;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e035_Funfuninu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = true;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Syatiku()
	{
		this.name = "しゃちく";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 8;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 8;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 850;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e032_Metarukontyu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Saborima()
	{
		this.name = "さぼりま";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 7;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 980;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e037_Syatiku;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Debu()
	{
		this.name = "でぶ";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 25;

		//ACの値
		this.AC = 1;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 15;

		//獲得できる経験値
		this.exp = 850;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e040_Isikitakaikeidebu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Isikitakaikeidebu()
	{
		this.name = "意識高い系でぶ";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e004_Priest;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 850;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e041_Seiginomikata;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 2;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Seiginomikata()
	{
		this.name = "正義の味方";	//モンスター名
		this.emg = eMonsterGraph.e004_samurai;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 40;

		//獲得できる経験値
		this.exp = 1120;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e043_Akusyukaimania;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Darumasan()
	{
		this.name = "だるまさん";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 5;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1120;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e042_Darumasan;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = true;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Akusyukaimania()
	{
		this.name = "握手会まにあ";	//モンスター名
		this.emg = eMonsterGraph.e006_ninja;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1260;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e044_Daakunaito;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = true;
	}

	void	set_Daakunaito()
	{
		this.name = "駄悪な糸";	//モンスター名
		this.emg = eMonsterGraph.e005_lord;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 25;

		//ACの値
		this.AC = 1;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 5;

		//獲得できる経験値
		this.exp = 980;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e039_Debu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 4;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Tiisanazyamamono()
	{
		this.name = "小さな邪魔者";	//モンスター名
		this.emg = eMonsterGraph.e012_fairy;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 15;

		//獲得できる経験値
		this.exp = 850;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e045_Tiisanazyamamono;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 2;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Binotankyusya()
	{
		this.name = "微の探究者";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 40;

		//獲得できる経験値
		this.exp = 1120;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e042_Darumasan;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kyoryo()
	{
		this.name = "狂竜";	//モンスター名
		this.emg = eMonsterGraph.e010_dragon;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e008_Dragon;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 4;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 10;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 35;

		//獲得できる経験値
		this.exp = 6000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e045_Tiisanazyamamono;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = true;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Doyainu()
	{
		this.name = "ドヤ犬";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 25;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 10;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 2520;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e006_5F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e006_5F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e041_Seiginomikata;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kyosensi()
	{
		this.name = "今日戦士";	//モンスター名
		this.emg = eMonsterGraph.e000_fighter;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 8;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 8;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1120;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e050_Puripurisuto;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Puripurisuto()
	{
		this.name = "プリプリぷりすと";	//モンスター名
		this.emg = eMonsterGraph.e001_priest;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e004_Priest;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1120;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e051_Famimi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 4;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Famimi()
	{
		this.name = "ファ！？耳";	//モンスター名
		this.emg = eMonsterGraph.e002_mage;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e003_Mage;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 4;

		//ACの値
		this.AC = 8;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 2;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 980;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e052_Doudoutositanusubito;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 5;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Doudoutositanusubito()
	{
		this.name = "堂々とした盗人";	//モンスター名
		this.emg = eMonsterGraph.e003_thief;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e005_Thief;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 5;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1120;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e053_Battousai;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = true;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Battousai()
	{
		this.name = "ばっとウサい";	//モンスター名
		this.emg = eMonsterGraph.e004_samurai;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 9;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1400;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e049_Kyosensi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Tatariya()
	{
		this.name = "たたりや";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 1400;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e055_Kamikakusi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = true;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kamikakusi()
	{
		this.name = "かみかくし";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 5;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 33;

		//獲得できる経験値
		this.exp = 4200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e055_Kamikakusi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 4;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Makoutyu()
	{
		this.name = "魔甲虫";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 9;
		//最大体力　足し
		this.hpMax_addPoint = 3;

		//ACの値
		this.AC = -2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 10;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 25;

		//獲得できる経験値
		this.exp = 2450;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e056_Makoutyu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kugutu()
	{
		this.name = "くぐつ";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 9;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 40;

		//獲得できる経験値
		this.exp = 4200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e056_Makoutyu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 3;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_SyainingDebu()
	{
		this.name = "シャイニングでぶ";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 1;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 50;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 12;
		//攻撃力を決める　ダイス
		this.att_daceNum = 6;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 2000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e053_Battousai;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kageutusi()
	{
		this.name = "かげうつし";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 1;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 8400;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e007_6F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e007_6F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e055_Kamikakusi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = true;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Bahaman()
	{
		this.name = "バハマン";	//モンスター名
		this.emg = eMonsterGraph.e010_dragon;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e008_Dragon;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 8;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 28;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 14000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e053_Battousai;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = true;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Kansiapuri()
	{
		this.name = "監視アプリ";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 4;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 4;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 8;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 50;

		//獲得できる経験値
		this.exp = 11111;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e056_Makoutyu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Fuyu()
	{
		this.name = "冬";	//モンスター名
		this.emg = eMonsterGraph.e004_samurai;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 25;

		//ACの値
		this.AC = -2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 8;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 20;

		//獲得できる経験値
		this.exp = 35000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e053_Battousai;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 3;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Demonnotyokan()
	{
		this.name = "デーモンの長官";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 60;

		//ACの値
		this.AC = -2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 12;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 60;

		//獲得できる経験値
		this.exp = 30000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e049_Kyosensi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 6;
		//白呪文
		this.actLv_MagicP = 3;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Zyaiantodebu()
	{
		this.name = "ジャイアンとでぶ";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 12;
		//最大体力　足し
		this.hpMax_addPoint = 60;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 8;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 25;

		//獲得できる経験値
		this.exp = 15000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e049_Kyosensi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Fotoresu()
	{
		this.name = "フォートレス";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 12;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 20000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e059_Kageutusi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = true;
	}

	void	set_Enzyeru()
	{
		this.name = "エンジェル";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 10;

		//ACの値
		this.AC = -2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 12;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 60;

		//獲得できる経験値
		this.exp = 30000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e059_Kageutusi;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 5;
		//白呪文
		this.actLv_MagicP = 3;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Bot()
	{
		this.name = "ボット";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 6;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 6;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 5;
		//攻撃力を決める　ダイス
		this.att_daceNum = 6;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 8400;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e050_Puripurisuto;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = true;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_Ruku()
	{
		this.name = "ルーク";	//モンスター名
		this.emg = eMonsterGraph.e010_dragon;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e008_Dragon;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 7;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 10;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = -1;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 21;
		//攻撃力を決める　ダイス
		this.att_daceNum = 2;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 50000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e008_6F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e008_6F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e058_SyainingDebu;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_1F_Exp()
	{
		this.name = "ジャイアンと";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 2;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 4;
		//最大体力　足し
		this.hpMax_addPoint = 5;

		//ACの値
		this.AC = 6;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 480;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e000_NoDrop;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e000_NoDrop;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e009_Furainguanto;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_1F_Item()
	{
		this.name = "アルバイとうぞく";	//モンスター名
		this.emg = eMonsterGraph.e003_thief;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e005_Thief;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 5;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 5;
		//最大体力　足し
		this.hpMax_addPoint = 10;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 550;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e002_1F_rare;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e002_1F_rare;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e004_Oyabun;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_2F_boss_keyOf2F()
	{
		this.name = "板ズラ妖精";	//モンスター名
		this.emg = eMonsterGraph.e012_fairy;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		// One-faced dice times six gives a group of exactly six every time.
		this.monsNum_daceNum = 6;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 5;
		//最大体力　足し
		this.hpMax_addPoint = 20;

		//ACの値
		this.AC = 4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 500;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e101_keyOf2F;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e101_keyOf2F;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e092_2F_boss_keyOf2F;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 0;
	}

	/// <summary>
	/// Like the 2F boss, this setter leaves the magic level and action flags at the set_init
	/// defaults.
	/// </summary>
	void	set_3F_boss_keyOf3F()
	{
		this.name = "ぷるんぷるん腹";	//モンスター名
		this.emg = eMonsterGraph.e009_oga;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 6;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 20;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 6;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 700;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e102_keyOf3F;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e102_keyOf3F;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e093_3F_boss_keyOf3F;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 0;
	}

	void	set_4F_kiba()
	{
		this.name = "ドウモウなにんじゃ";	//モンスター名
		this.emg = eMonsterGraph.e006_ninja;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e002_Fighter;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 2;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 3;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 20;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 4;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 900;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e005_4F_normal;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e005_4F_normal;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e094_4F_kiba;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	/// <summary>
	/// This boss leaves magic and action flags at their defaults and sets its follow-up chance to
	/// 100.
	/// </summary>
	void	set_4F_boss_item3()
	{
		this.name = "アリ愛好家";	//モンスター名
		this.emg = eMonsterGraph.e002_mage;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e003_Mage;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 50;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 3000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e103_item3;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e103_item3;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e098_4F_Follow_item3;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 100;
	}

	void	set_4F_Follow_item3()
	{
		this.name = "アリごみ";	//モンスター名
		this.emg = eMonsterGraph.e008_insect;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 3;
		this.monsNum_daceNum = 3;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 2;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 6;
		//最大体力　足し
		this.hpMax_addPoint = 0;

		//ACの値
		this.AC = 3;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 3;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 200;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e103_item3;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e103_item3;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e098_4F_Follow_item3;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 25;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = true;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_5F_boss_item4()
	{
		this.name = "いぬすてば";	//モンスター名
		this.emg = eMonsterGraph.e007_dog;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e001_Animal;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 1;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 8;
		//最大体力　足し
		this.hpMax_addPoint = 20;

		//ACの値
		this.AC = 2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 10;
		//攻撃力を決める　ダイス
		this.att_daceNum = 4;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 100;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e104_item4;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e104_item4;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e096_5F_boss_item4;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 100;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = true;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_6F_boss_last()
	{
		this.name = "○タマの守護者";	//モンスター名
		this.emg = eMonsterGraph.e010_dragon;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e008_Dragon;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 1;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 15;
		//最大体力　足し
		this.hpMax_addPoint = 100;

		//ACの値
		this.AC = -2;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 20;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 100;

		//獲得できる経験値
		this.exp = 50000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e000_NoDrop;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e000_NoDrop;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e099_6F_Follow1_last;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 100;
	}

	void	set_6F_Follow1_last()
	{
		this.name = "死体の王";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 1;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 1;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 20;
		//最大体力　足し
		this.hpMax_addPoint = 80;

		//ACの値
		this.AC = -4;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 10;
		//攻撃力を決める　ダイス
		this.att_daceNum = 5;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 50000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e000_NoDrop;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e000_NoDrop;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e100_6F_Follow2_last;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 100;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 7;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = false;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = true;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}

	void	set_6F_Follow2_last()
	{
		this.name = "しかばねへい";	//モンスター名
		this.emg = eMonsterGraph.e011_undead;
		this.nameUnKnown = this.get_unKnownName();

		//行動為分け
		this.emtB = eMonsterTypeB.e007_UnDead;

		//モンスターの出現数 ダイス　２つ
		this.monsNum_daceSurface = 1;
		this.monsNum_daceNum = 6;

		//最大体力　ダイス　表面
		this.hpMax_daceSurface = 1;
		//最大体力　ダイス　レベル回数
		this.hpMax_daceNum_and_LV = 15;
		//最大体力　足し
		this.hpMax_addPoint = 50;

		//ACの値
		this.AC = 0;

		//攻撃力を決める　ダイス　表面
		this.att_daceSurface = 10;
		//攻撃力を決める　ダイス
		this.att_daceNum = 3;
		//攻撃力を決める　足し
		this.att_addPoint = 0;

		//呪文無効化の確率
		this.noEffProbability = 0;

		//獲得できる経験値
		this.exp = 5000;

		//通常ドロップ品
		this.getItemNormal = eMonsterDropItem.e000_NoDrop;
		//レアドロップ品
		this.getItemRare = eMonsterDropItem.e000_NoDrop;

		//後続の敵モンスター
		this.SucceedingMonsTypeA = eMonsterTypeA.e100_6F_Follow2_last;
		//後続の敵モンスターの出現確率
		this.SucceedingMonsProbability = 0;

		//魔法使用レベル
		//黒呪文
		this.actLv_MagicM = 0;
		//白呪文
		this.actLv_MagicP = 0;

		//ブレスを吐く
		this.actF_breath = false;
		//助けを呼ぶ
		this.actF_callFriend = false;
		//逃走する
		this.actF_escape = false;
		//戦う
		this.actF_fight = true;
		//攻撃力絞りの技　どくどく
		this.actF_fig_poison = false;
		//攻撃力絞りの技　あんぐり
		this.actF_fig_paraly = true;
		//攻撃力絞りの技　こちん
		this.actF_fig_petrif = false;
		//攻撃力UP系　クリティカル技
		this.actF_fig_crit = false;
	}
}
