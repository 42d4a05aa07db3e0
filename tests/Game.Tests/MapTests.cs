using System.IO;
using Xunit;

public class MapTests
{
	static string Squares(mapDatM1C mdm)
	{
		var sb = new System.Text.StringBuilder();
		foreach (mapDatCore2 f in mdm.s_mapDC2) { sb.Append(f.eftA).Append(f.iventNum).Append(f.flugBNum).Append(f.darkZoneF).Append(f.al_iventObjF).Append(';'); }
		foreach (mapDatCore w in mdm.s_mapDC1UD) { sb.Append(w.al_ewt).Append(w.al_need_keyOpenItem).Append(';'); }
		foreach (mapDatCore w in mdm.s_mapDC1LR) { sb.Append(w.al_ewt).Append(w.al_need_keyOpenItem).Append(';'); }
		return sb.ToString();
	}

	// The export through mapDatM1C's debug flags equals the committed .dat, and a floor read from
	// its .dat has the same squares as from its text. GAME_MAPS_UPDATE=1 writes the export over them.
	[Fact]
	public void EachFloorExportsAndLoadsBothWaysAlike()
	{
		Play p = new Play(true);
		mapDatM1C mdm = p.m.al_mdm1c;
		for (int n = 1; n <= 6; n++)
		{
			mdm.debug_flr = -n;
			mdm.debug_do_forceSetFloorNum = -n;
			mdm.debug_do_forceSetFloorF = true;
			p.host.Frames(1);
			Assert.Equal(-n, p.m.al_nowMCFloor);
			string fromTex = Squares(mdm);
			mdm.debug_do_saveF = true;
			p.host.Frames(1);
			string name = "StreamingAssets/f0" + n + ".dat";
			string committed = Path.Combine(Play.Repo(), "Assets", name);
			if (System.Environment.GetEnvironmentVariable("GAME_MAPS_UPDATE") == "1") { File.Copy(Path.Combine(p.dir, name), committed, true); }
			Assert.Equal(File.ReadAllBytes(committed), File.ReadAllBytes(Path.Combine(p.dir, name)));

			mdm.debug_do_forceSetFloorF = true;
			mdm.debug_do_forceSetFloorNum = -1 - n % 6;
			p.host.Frames(1);
			mdm.debug_loadFloor_fromDat = true;
			p.m.al_nowMCFloor = -n;
			mdm.update_Floor(-n);
			Assert.Equal(fromTex, Squares(mdm));
			mdm.debug_loadFloor_fromDat = false;
		}
	}

	[Fact]
	public void LoadStage2ReloadsAFloorOnRequest()
	{
		Play p = new Play(true).Party(1).Maze();
		LoadStage2 ls2 = p.m.GetComponent<LoadStage2>();
		mapDatCore2 chamber = p.m.al_mdm1c.s_mapDC2[7, 1];
		chamber.doFlug = false;
		ls2.floorNum = -1;
		ls2.doFlug = true;
		p.host.Frames(1);
		Assert.False(ls2.doFlug);
		Assert.True(chamber.doFlug);
		Assert.Equal(eFloorTypeA.e023_BurialChamber, chamber.eftA);
	}
}
