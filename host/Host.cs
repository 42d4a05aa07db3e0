// The start: does the engine's part for the game's scripts. It builds the scene they expect (the
// objects, names and links set in the Unity editor), runs frames, takes keys in and gives the
// screen's text out. The 3D view is not rebuilt: one line tells floor, square and facing.
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	public masterS master;
	public GameObject windowTop;
	public int idleFrames = 3;
	public int waitFrames = 60;

	/// Builds the scene over the data folder (maps read, save.dat and conf.dat written there).
	/// debugStart keeps masterS's own e001_DebugStart; otherwise the title start e000_RtmStart.
	public Host(string dataPath, bool debugStart)
	{
		System.Text.Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		Scene.Clear();
		Application.dataPath = dataPath;

		GameObject mastor = new GameObject("mastor");
		master = mastor.AddComponent<masterS>();
		if (!debugStart) { master.al_ep = ePhase.e000_RtmStart; }
		mastor.AddComponent<keyController>();
		mastor.AddComponent<itemBox>();
		charaBox cb = mastor.AddComponent<charaBox>();
		mastor.AddComponent<magicBox>();
		mastor.AddComponent<iventBox1>();
		LoadStage ls = mastor.AddComponent<LoadStage>();
		mapDatM1C mdm = mastor.AddComponent<mapDatM1C>();
		monsterBox mob = mastor.AddComponent<monsterBox>();
		mastor.AddComponent<basicSaveData>();
		LoadStage2 ls2 = mastor.AddComponent<LoadStage2>();
		ls2.set_ls = ls;
		ls2.set_mdm1c = mdm;

		cb.sav_Pchara = new GameObject("chara");
		cb.sav_Pchara.AddComponent<charaCore1>();
		mob.set_o_prefab = new GameObject("monster");
		mob.set_o_prefab.AddComponent<monsterCore1>();
		mdm.set_wallObj = new GameObject("wall");
		linkChildren(mdm.set_wallObj.AddComponent<mapDatCore>(), mdm.set_wallObj);
		mdm.set_floorObj = new GameObject("floor");
		linkChildren(mdm.set_floorObj.AddComponent<mapDatCore2>(), mdm.set_floorObj);
		foreach (GameObject p in new[] { cb.sav_Pchara, mob.set_o_prefab, mdm.set_wallObj, mdm.set_floorObj }) { Scene.MakePrefab(p); }

		GameObject sound = new GameObject("sound");
		soundCont sc = sound.AddComponent<soundCont>();
		foreach (FieldInfo f in typeof(soundCont).GetFields())
		{
			if (f.FieldType != typeof(soundCore) || f.Name == "nowPlay_sCore") { continue; }
			GameObject g = child(sound, f.Name);
			soundCore core = g.AddComponent<soundCore>();
			core.as_l = g.AddComponent<AudioSource>();
			if (f.Name.StartsWith("bgm_")) { core.ebn_g = (eBgmName)int.Parse(f.Name.Substring(9)); }
			f.SetValue(sc, core);
		}
		master.set_sc = sc;

		GameObject cam = new GameObject("Camera");
		linkChildren(cam.AddComponent<camS>(), cam);
		master.set_o_Cam = cam;

		windowTop = new GameObject("windowTop");
		windowTop top = windowTop.AddComponent<windowTop>();
		foreach (FieldInfo f in typeof(windowTop).GetFields())
		{
			if (f.FieldType != typeof(GameObject) || f.Name == "al_oMt") { continue; }
			GameObject g = child(windowTop, f.Name);
			f.SetValue(top, g);
			System.Type t = typeof(windowTop).GetField("s_" + f.Name.Substring(2), BindingFlags.Instance | BindingFlags.NonPublic)?.FieldType;
			if (t != null) { linkChildren((Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null), g); }
		}
		Scene.AwakeAll();
	}

	static GameObject child(GameObject parent, string name)
	{
		GameObject g = new GameObject(name);
		g.transform.parent = parent.transform;
		return g;
	}

	/// Every GameObject and Text field of the script gets a child object of that name.
	static void linkChildren(Component c, GameObject owner)
	{
		foreach (FieldInfo f in c.GetType().GetFields())
		{
			if (f.FieldType == typeof(Text))
			{
				f.SetValue(c, child(owner, f.Name).AddComponent<Text>());
			}
			else if (f.FieldType == typeof(GameObject) && f.Name != "al_oMt")
			{
				f.SetValue(c, child(owner, f.Name));
			}
		}
	}

	public void Frames(int n)
	{
		for (int i = 0; i < n && !Application.isQuitting; i++) { Scene.Frame(); }
	}

	static readonly Dictionary<string, string> buttons = new Dictionary<string, string>
	{
		{ "a", "ButtonA" }, { "b", "ButtonB" }, { "x", "ButtonX" }, { "start", "Start" }, { "esc", "Esc" },
	};

	/// One key word: held for one frame, then released, then a few idle frames. "up+a" holds the
	/// direction and presses the button in the frame after, as a player holding a stick does.
	public void Press(string key)
	{
		if (key == "wait") { Frames(waitFrames); return; }
		string[] keys = key.Split('+');
		foreach (string k in keys) { set(k, true); Frames(1); }
		foreach (string k in keys) { set(k, false); }
		Frames(idleFrames);
	}

	static void set(string key, bool down)
	{
		string axis = (key == "up" || key == "down") ? "Vertical" : (key == "left" || key == "right") ? "Horizontal" : null;
		if (axis != null) { Input.SetAxis(axis, !down ? 0f : (key == "up" || key == "right") ? 1f : -1f); }
		else if (buttons.TryGetValue(key, out string b)) { Input.SetButton(b, down); }
	}

	public void Keys(string line)
	{
		string[] words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
		if (words.Length > 0 && words[0] == "set") { setField(words); return; }
		foreach (string k in words) { Press(k.ToLowerInvariant()); }
	}

	/// "set SCRIPT.FIELD VALUE": sets that public field of the script on "mastor", as ticking it in
	/// Unity's inspector while playing does, then runs the frames that follow a key.
	void setField(string[] words)
	{
		string[] sf = (words.Length == 3 ? words[1] : "").Split('.');
		Component c = master.gameObject.components.Find(k => k.GetType().Name == sf[0]);
		FieldInfo f = (c == null || sf.Length != 2) ? null : c.GetType().GetField(sf[1]);
		System.ComponentModel.TypeConverter tc = f == null ? null : System.ComponentModel.TypeDescriptor.GetConverter(f.FieldType);
		if (tc == null || !tc.IsValid(words[2]))
		{
			System.Console.Out.WriteLine("set: no such script field on mastor, or not its kind of value: " + string.Join(' ', words));
			return;
		}
		f.SetValue(c, tc.ConvertFromInvariantString(words[2]));
		Frames(idleFrames);
	}

	/// The text of every Text active in the hierarchy, by window, and the maze line.
	public string Screen()
	{
		StringBuilder sb = new StringBuilder();
		foreach (Transform w in windowChildren())
		{
			GameObject g = w.gameObject;
			if (!g.activeInHierarchy) { continue; }
			sb.Append("== ").Append(g.name).Append(" ==\n");
			MonoBehaviour c = g.GetComponent<MonoBehaviour>();
			if (c == null) { continue; }
			foreach (FieldInfo f in c.GetType().GetFields())
			{
				if (f.FieldType == typeof(Text) && f.GetValue(c) is Text t && t.gameObject.activeInHierarchy && t.text.Trim().Length > 0)
				{
					sb.Append(t.text.TrimEnd('\n')).Append('\n');
				}
			}
		}
		if (master.al_nowMCFloor != 0)
		{
			string[] dir = { "?", "北", "西", "南", "東" };
			sb.Append("[迷宮] B").Append(-master.al_nowMCFloor).Append("F (").Append(master.al_nowMCPosX).Append(',')
				.Append(master.al_nowMCPosY).Append(") ").Append(dir[(int)master.al_emd]).Append('\n');
		}
		return sb.ToString();
	}

	IEnumerable<Transform> windowChildren()
	{
		foreach (FieldInfo f in typeof(windowTop).GetFields())
		{
			if (f.FieldType == typeof(GameObject) && f.Name != "al_oMt") { yield return ((GameObject)f.GetValue(windowTop.GetComponent<windowTop>())).transform; }
		}
	}
}
