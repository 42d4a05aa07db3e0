/*
 * Checks the floor-map round trip through the host's set lines. Each floor loaded from its text
 * map is exported to a .dat that must equal the repository's copy, and loading that .dat back must
 * give the same squares. A second test reloads a floor through LoadStage2 and forces B5F on
 * request.
 */
using System.IO;
using Xunit;

public class MapTests
{
	/// <summary>
	/// Joins, for every square, its type, event number, flag number, dark-zone flag and
	/// event-object flag, then each up-down and left-right wall's type and needed key item. Two
	/// floors compare equal only when all of these match.
	/// </summary>
	static string Squares(mapDatM1C mdm)
	{
		var sb = new System.Text.StringBuilder();
		foreach (mapDatCore2 f in mdm.s_mapDC2) { sb.Append(f.eftA).Append(f.iventNum).Append(f.flugBNum).Append(f.darkZoneF).Append(f.al_iventObjF).Append(';'); }
		foreach (mapDatCore w in mdm.s_mapDC1UD) { sb.Append(w.al_ewt).Append(w.al_need_keyOpenItem).Append(';'); }
		foreach (mapDatCore w in mdm.s_mapDC1LR) { sb.Append(w.al_ewt).Append(w.al_need_keyOpenItem).Append(';'); }
		return sb.ToString();
	}

	// Through the host's set lines, as a user ticks the tools: the export of each floor's text map
	// equals the shipped .dat, and the floor read back from it has the same squares.
	[Fact]
	public void EachFloorExportsAndLoadsBothWaysAlike()
	{
		Play p = new Play(true);
		mapDatM1C mdm = p.m.al_mdm1c;
		for (int n = 1; n <= 6; n++)
		{
			p.Keys("set mapDatM1C.debug_flr -" + n);
			p.Keys("set mapDatM1C.debug_do_forceSetFloorNum -" + n);
			p.Keys("set mapDatM1C.debug_do_forceSetFloorF true");
			string fromTex = Squares(mdm);
			p.Keys("set mapDatM1C.debug_do_saveF true");
			string name = "StreamingAssets/f0" + n + ".dat";
			Assert.Equal(File.ReadAllBytes(Path.Combine(Play.Repo(), "Assets", name)), File.ReadAllBytes(Path.Combine(p.dir, name)));

			// A different floor is forced first, so the next force of -n reloads the floor instead
			// of keeping it: for n = 1 that is -2, for n = 6 it is -1.
			p.Keys("set mapDatM1C.debug_do_forceSetFloorNum " + (-1 - n % 6));
			p.Keys("set mapDatM1C.debug_do_forceSetFloorF true");
			p.Keys("set mapDatM1C.debug_loadFloor_fromDat true");
			p.Keys("set mapDatM1C.debug_do_forceSetFloorNum -" + n);
			p.Keys("set mapDatM1C.debug_do_forceSetFloorF true");
			Assert.Equal(fromTex, Squares(mdm));
			p.Keys("set mapDatM1C.debug_loadFloor_fromDat false");
		}
	}

	[Fact]
	public void LoadStage2ReloadsAFloorAndAFloorIsForcedOnRequest()
	{
		Play p = new Play(true).Party(1).Maze();
		mapDatCore2 chamber = p.m.al_mdm1c.s_mapDC2[7, 1];
		// The chamber's doFlug at (7,1) is cleared by hand. Setting LoadStage2.doFlug reloads
		// floor -1, which sets it back, and the component resets its own doFlug to false.
		chamber.doFlug = false;
		p.Keys("set LoadStage2.floorNum -1");
		p.Keys("set LoadStage2.doFlug true");
		Assert.False(p.m.GetComponent<LoadStage2>().doFlug);
		Assert.True(chamber.doFlug);
		Assert.Equal(eFloorTypeA.e023_BurialChamber, chamber.eftA);
		p.Keys("set mapDatM1C.debug_flr -5");
		p.Keys("set mapDatM1C.debug_do_forceSetFloorNum -5");
		Assert.Contains("[迷宮] B5F", p.Keys("set mapDatM1C.debug_do_forceSetFloorF true"));
	}
}
