/*
 * Writes and reads the game state as two binary files in Application.dataPath. save.dat holds the
 * fps flag, the party order list and its count, every character's record, shop stock, message
 * speed and two axis flags; conf.dat holds a version number and the difficulty. SaveFile and
 * LoadFile must stay in lockstep, since the file has no field names or lengths and each value is
 * found only by its position. awaking sets the master reference and folder first; a save can be
 * requested through doSave or a frame countdown in doSaveCount, and do_load reads both files back.
 */
using UnityEngine;
using System.IO;

public class basicSaveData : MonoBehaviour {
	//configFile バージョン 1
	const int configVer =1;
	public GameObject al_oMt;
	public masterS al_sMt;
	public string str;

	public bool doSave;
	public int doSaveCount;
	//プログラム的には遷移直前のみにしておきたいが、
	//他の端末にゲームをもっていった時に、プレイヤーが
	//ターンを進めずに閉じた場合には再開できないwww
	public void awaking(){
		// awaking must run before any save or load, since it sets al_sMt and the folder str that
		// both file paths use.
		al_oMt = GameObject.Find ("mastor");
		al_sMt = al_oMt.GetComponent<masterS> ();
		//output directory.
		str = Application.dataPath ;
	}
	// Use this for initialization
	void Awake () {
	}
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// doSave saves on the next frame; doSaveCount delays it, so a value of 3 saves on the
		// third Update, and 0 or less does nothing.
		if(doSave){
			doSave = false;
			do_save ();
		}
		if (doSaveCount > 0) {
			doSaveCount--;
			if (doSaveCount == 0) {
				do_save ();
			}
		}
	}
	public void do_load(){
		LoadFile();
		LoadConfig ();
	}
	public void do_save(){
		// SaveFile runs before SaveConfig and do_load reads in the same order; the two files do
		// not depend on each other.
		SaveFile();
		SaveConfig ();
	}

	private void SaveFile () {
		int i, j;

		// FileMode.Create truncates any existing save.dat, so every save rewrites the whole file.
		FileStream BinaryFile = new FileStream(str+"/save.dat", FileMode.Create, FileAccess.ReadWrite);
		BinaryWriter Writer = new BinaryWriter(BinaryFile);
		Writer.Write (al_sMt.sav_fpsDrawF);

		//char runnning_order
		for(i = 0; i < al_sMt.al_cb.sCla.get_listCha_max (); i++){
			Writer.Write(al_sMt.al_cb.sCla.get_listCha_atLoad(i));
		}
		Writer.Write(al_sMt.al_cb.sCla.get_vNum());

		for(i = 0; i < al_sMt.al_cb.s_charaPC.Length; i++){
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_name);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_clearF);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_lv);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_exp);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_gold);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].get_hpNow());
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_hpMax);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_age);
			// Enums are written as their int values and cast back on load, so renumbering an enum
			// changes what older saves decode to.
			Writer.Write((int)al_sMt.al_cb.s_charaPC[i].sav_health);
			Writer.Write((int)al_sMt.al_cb.s_charaPC[i].sav_ecc);
			Writer.Write((int)al_sMt.al_cb.s_charaPC[i].sav_ecr);
			Writer.Write((int)al_sMt.al_cb.s_charaPC[i].sav_ecs);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_str);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_int);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_pie);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_vit);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_agl);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_luk);

			for(j = 0; j < al_sMt.al_cb.s_charaPC[i].get_learnMagF_length(); j++){
				Writer.Write(al_sMt.al_cb.s_charaPC[i].get_learnMagF_atSave(j));
			}

			for(j = 0; j < al_sMt.al_cb.s_charaPC[i].sav_mpNow.Length; j++){
				Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_mpNow[j]);
				Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_mpMax[j]);
			}

			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_nowMcFloor);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_nowMcPosX);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_nowMcPosY);

			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_week);

			for(j = 0; j < al_sMt.al_cb.s_charaPC[i].sav_having.Length; j++){
				Writer.Write((int)al_sMt.al_cb.s_charaPC[i].sav_having[j].eil);
				Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_having[j].revealF);
			}

			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_equipWeapon);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_equipArmor);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_equipShield);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_equipHelmet);
			Writer.Write(al_sMt.al_cb.s_charaPC[i].sav_equipAccessory);
		}
		// Shop stock follows all character records, one value per entry of al_ib.ic.
		for (i = 0; i < al_sMt.al_ib.ic.Length; i++) {
			Writer.Write(al_sMt.al_ib.ic[i].sav_ShopStockNow);
		}

		Writer.Write(al_sMt.sav_messageSpeed);
		

		Writer.Write(al_sMt.al_keyC.reflectAxisF_LR1P);
		Writer.Write(al_sMt.al_keyC.reflectAxisF_UD1P);
		Writer.Close();
	}


	private void LoadFile () {
		int i, j;


		string FilePath = (str+"/save.dat");
		// A missing save.dat leaves all current values as they are.
		if (!File.Exists(FilePath)) { return; }
		FileStream BinaryFile = new FileStream(FilePath, FileMode.Open, FileAccess.ReadWrite);
		// A short file throws partway; the using still closes it.
		using BinaryReader Reader = new BinaryReader(BinaryFile);
		// Every read must match the type written at the same position in SaveFile; a new field has
		// to be added to both at the same place.
		al_sMt.sav_fpsDrawF = Reader.ReadBoolean();

		for(i = 0; i < al_sMt.al_cb.sCla.get_listCha_max (); i++){
			al_sMt.al_cb.sCla.set_listCha_atSave (i, Reader.ReadInt32());
		}
		// validNum is restored after the whole listCha array, mirroring get_vNum written after it.
		al_sMt.al_cb.sCla.set_validNum_atLoad(Reader.ReadInt32());

		for(i = 0; i < al_sMt.al_cb.s_charaPC.Length; i++){
			al_sMt.al_cb.s_charaPC[i].sav_name = Reader.ReadString();
			al_sMt.al_cb.s_charaPC[i].sav_clearF = Reader.ReadBoolean();
			al_sMt.al_cb.s_charaPC[i].sav_lv = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_exp = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_gold = Reader.ReadInt32();
			// Current HP is restored through set_hpNow_atLoadOnly, the counterpart of get_hpNow in
			// SaveFile.
			al_sMt.al_cb.s_charaPC[i].set_hpNow_atLoadOnly(Reader.ReadInt32());
			al_sMt.al_cb.s_charaPC[i].sav_hpMax = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_age = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_health = (eHealth)Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_ecc = (eChaClass)Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_ecr = (eChaRase)Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_ecs = (eChaSect)Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_str = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_int = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_pie = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_vit = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_agl = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_luk = Reader.ReadInt32();

			for(j = 0; j < al_sMt.al_cb.s_charaPC[i].get_learnMagF_length(); j++){
				al_sMt.al_cb.s_charaPC[i].set_learnMagF_atLoad(j, Reader.ReadBoolean());
			}

			for(j = 0; j < al_sMt.al_cb.s_charaPC[i].sav_mpNow.Length; j++){
				al_sMt.al_cb.s_charaPC[i].sav_mpNow[j] = Reader.ReadInt32();
				al_sMt.al_cb.s_charaPC[i].sav_mpMax[j] = Reader.ReadInt32();
			}

			al_sMt.al_cb.s_charaPC[i].sav_nowMcFloor = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_nowMcPosX = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_nowMcPosY= Reader.ReadInt32();

			al_sMt.al_cb.s_charaPC[i].sav_week = Reader.ReadInt32();

			for(j = 0; j < al_sMt.al_cb.s_charaPC[i].sav_having.Length; j++){
				al_sMt.al_cb.s_charaPC[i].sav_having[j].eil = (eItemList)Reader.ReadInt32();
				al_sMt.al_cb.s_charaPC[i].sav_having[j].revealF = Reader.ReadBoolean();
			}

			al_sMt.al_cb.s_charaPC[i].sav_equipWeapon = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_equipArmor = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_equipShield = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_equipHelmet = Reader.ReadInt32();
			al_sMt.al_cb.s_charaPC[i].sav_equipAccessory = Reader.ReadInt32();
		}
		//以下略。
		for (i = 0; i < al_sMt.al_ib.ic.Length; i++) {
			al_sMt.al_ib.ic[i].sav_ShopStockNow = Reader.ReadInt32();
		}

		al_sMt.sav_messageSpeed = Reader.ReadInt32();


		al_sMt.al_keyC.reflectAxisF_LR1P = Reader.ReadBoolean();
		al_sMt.al_keyC.reflectAxisF_UD1P = Reader.ReadBoolean();

		Reader.Close();
	}
	private void SaveConfig () {
		FileStream BinaryFile = new FileStream(str+"/conf.dat", FileMode.Create, FileAccess.ReadWrite);
		BinaryWriter Writer = new BinaryWriter(BinaryFile);
		// conf.dat starts with configVer so later formats can be told apart when loading.
		Writer.Write (configVer);
		Writer.Write (System.Convert.ToInt32(al_sMt.sav2_edl));
		Writer.Close();
	}
	private void LoadConfig () {
		string FilePath = (str+"/conf.dat");
		int ver = 0;
		// A missing conf.dat keeps the current difficulty.
		if (!File.Exists(FilePath)) { return; }
		FileStream BinaryFile = new FileStream(FilePath, FileMode.Open, FileAccess.ReadWrite);
		BinaryReader Reader = new BinaryReader(BinaryFile);

		ver = Reader.ReadInt32 ();
		// Only version 1 is read; any other version number leaves sav2_edl unchanged.
		switch (ver) {
		case 1:	{loadConfig_Ver1(BinaryFile, Reader);		break;		}
		default:				{break;}
		}

		Reader.Close();
	}
	private void loadConfig_Ver1(FileStream BinaryFile, BinaryReader Reader){
	
		// Reads the int written by SaveConfig and casts it back to eDifficultyLevel.
		al_sMt.sav2_edl = (eDifficultyLevel)Reader.ReadInt32 ();
	}
}
