// Test helper: a game on its own copy of the data folder, driven through the host's scene.
using System.IO;
using System.Reflection;
using UnityEngine;

[assembly: Play.AfterEachTest]

public class Play
{
	static readonly System.Collections.Generic.List<string> dirs = new System.Collections.Generic.List<string>();

	/// After each test: its data folders go, and it fails if a script threw in the scene (the host only logs it).
	public class AfterEachTest : Xunit.Sdk.BeforeAfterTestAttribute
	{
		public override void After(MethodInfo methodUnderTest)
		{
			foreach (string d in dirs) { Directory.Delete(d, true); }
			dirs.Clear();
			System.Exception[] e = Scene.logged.ToArray();
			Scene.logged.Clear();
			Xunit.Assert.Empty(e);
		}
	}

	public Host host;
	public masterS m;
	public string dir;

	/// A fresh copy of Assets (maps and exported floors); the same dir again starts the game anew.
	public Play(bool debug = false, string dir_l = null, int seed = 1)
	{
		dir = dir_l ?? NewDir();
		Random.InitState(seed);
		host = new Host(dir, debug);
		m = host.master;
		host.Frames(1);
	}

	public static string Repo()
	{
		string d = System.AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(d, "Game.csproj"))) { d = Path.GetDirectoryName(d); }
		return d;
	}

	public static string NewDir()
	{
		string d = Path.Combine(Path.GetTempPath(), "gametest-" + System.Guid.NewGuid().ToString("N"));
		dirs.Add(d);
		string src = Path.Combine(Repo(), "Assets");
		foreach (string f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
		{
			string t = Path.Combine(d, Path.GetRelativePath(src, f));
			Directory.CreateDirectory(Path.GetDirectoryName(t));
			File.Copy(f, t);
		}
		Directory.CreateDirectory(Path.Combine(d, "StreamingAssets"));
		return d;
	}

	public string Keys(string keys) { host.Keys(keys); return host.Screen(); }
	public T Win<T>() where T : Component
	{
		foreach (FieldInfo f in typeof(windowTop).GetFields())
		{
			if (f.GetValue(host.windowTop.GetComponent<windowTop>()) is GameObject g && g.GetComponent<T>() != null) { return g.GetComponent<T>(); }
		}
		return null;
	}
	public charaCore1 Pc(int i) { return m.al_cb.s_charaPC[i]; }
	public charaCore1 Team(int slot) { return m.al_cb.s_charaPC[m.i_pcTeam[slot]]; }

	/// From the title: skip the intro and start.
	public Play Start() { Keys("a a"); return this; }

	/// From the town menu (cursor on the guild): the first n of the guild join the party.
	public Play Party(int n)
	{
		Keys("a a");
		for (int i = 0; i < n; i++) { Keys("a"); }
		Keys("b b");
		return this;
	}

	/// Puts the walking party on a square of a floor, as a step there would leave it, without the
	/// square's event starting.
	public void Place(int floor, int x, int y, eMcDirection d)
	{
		m.al_nowMCFloor = m.al_oldMCFloor = m.al_backMCFloor = floor;
		m.al_nowMCPosX = m.al_oldMCPosX = m.al_backMCPosX = x;
		m.al_nowMCPosY = m.al_oldMCPosY = m.al_backMCPosY = y;
		m.al_emd = m.al_old_emd = d;
		m.al_mdm1c.update_Floor(floor);
	}

	public static itemHave Item(eItemList e, bool reveal = true) { itemHave h; h.eil = e; h.revealF = reveal; return h; }

	/// From the town with a party: into the maze, through the camp, to walking.
	public Play Maze()
	{
		m.debug_noEncountF = true;
		Keys("down down down down down a wait b");
		return this;
	}
}
