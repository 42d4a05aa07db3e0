/*
 * Runs floor events with a walking party: stairs between floors and out to town, a pit, a burial
 * chamber, and the letter-marked event squares. Walking builds that party through the title, guild
 * and camp. Place puts it on a square without starting the square's event, so the key presses that
 * follow are what trigger it.
 */
using Xunit;

public class EventTests
{
	static Play Walking(int n = 2) { return new Play().Start().Party(n).Maze(); }

	[Fact]
	public void StairsGoDownUpAndBackToTown()
	{
		Play p = Walking();
		// Stepping from (9,1) onto the stairs shows the down-stairs prompt. "down a" picks the
		// option that stays on B1F, and "down up a" the one that goes down, landing at (9,2) of
		// B2F on an up-stairs square.
		p.Place(-1, 9, 1, eMcDirection.e003_Do);
		string s = p.Keys("up");
		Assert.Contains("くだりかいだん", s);
		p.Keys("down a");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		Assert.Equal(-1, p.m.al_nowMCFloor);
		p.Keys("down up a");
		Assert.Equal((-2, 9, 2), (p.m.al_nowMCFloor, p.m.al_nowMCPosX, p.m.al_nowMCPosY));
		Assert.Equal(eFloorTypeA.e002_UpStep, p.m.al_mdm1c.cheack_nowPosFloorTypeA());
		// Waiting on the arrival square starts no prompt. Stepping off and back on does, and going
		// up lands at (9,2) of B1F.
		p.Keys("wait");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		p.Keys("right up");
		Assert.Equal(8, p.m.al_nowMCPosX);
		s = p.Keys("down");
		Assert.Contains("のぼりかいだん", s);
		p.Keys("a");
		Assert.Equal((-1, 9, 2), (p.m.al_nowMCFloor, p.m.al_nowMCPosX, p.m.al_nowMCPosY));

		// At (0,0) the way out can be cancelled with b; once taken, it ends in town with both
		// members still in the party.
		p.Place(-1, 0, 0, eMcDirection.e004_Ri);
		p.Keys("up b");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		p.Keys("down up a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		Assert.Equal(2, p.m.pTeamNum);
	}

	[Fact]
	public void PitHurtsEachLivingMember()
	{
		Play p = Walking();
		// The difficulty is set to e000_1stHard first, and each living member must lose hit points
		// on the pit.
		p.m.sav2_edl = eDifficultyLevel.e000_1stHard;
		int hp0 = p.Team(0).get_hpNow(), hp1 = p.Team(1).get_hpNow();
		p.Place(-1, 1, 1, eMcDirection.e004_Ri);
		string s = p.Keys("up");
		Assert.Contains("おとしあなだ", s);
		Assert.True(p.Team(0).get_hpNow() < hp0 && p.Team(1).get_hpNow() < hp1);
		p.Keys("a");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
	}

	[Fact]
	public void BurialChamberFightsOnceAndClearsItsTwin()
	{
		Play p = Walking();
		p.Place(-1, 6, 1, eMcDirection.e004_Ri);
		p.Keys("up");
		Assert.Contains("はかば", p.host.Screen());
		p.Keys("a");
		// The chamber's battle carries al_doOffF_doFlug_atBattleEnd. Winning clears doFlug on both
		// (7,1) and (7,2), so walking on to (7,2) starts no second fight.
		Assert.Equal(ePhase.e602_BattleYuukouteki, p.m.al_ep);
		Assert.True(p.m.al_ivb.al_doOffF_doFlug_atBattleEnd);
		Battle.WinAtOnce(p);
		Assert.False(p.m.al_mdm1c.s_mapDC2[7, 1].doFlug);
		Assert.False(p.m.al_mdm1c.s_mapDC2[7, 2].doFlug);
		p.Keys("right up");
		Assert.Equal((7, 2), (p.m.al_nowMCPosX, p.m.al_nowMCPosY));
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
	}

	[Fact]
	public void LetterEventsFightTheirMonsterAndFindTheirItemOnce()
	{
		Play p = Walking();
		// Square (4,3) of the loaded floor carries an event object, while get_iventObjF(-2, 27)
		// reports none.
		Assert.True(p.m.al_mdm1c.s_mapDC2[4, 3].al_iventObjF);
		Assert.False(p.m.al_ivb.get_iventObjF(-2, 27));
		p.Place(-2, 3, 2, eMcDirection.e001_Up);
		p.Keys("up a");
		Assert.Equal(ePhase.e602_BattleYuukouteki, p.m.al_ep);
		Assert.Equal(eMonsterTypeA.e092_2F_boss_keyOf2F, p.m.al_mob.s_monC1[0].emta);
		Assert.Equal(eBgmName.eBN0005_bossBattle, p.m.set_sc.nowPlayBgmName);
		Battle.WinAtOnce(p);
		p.Keys("down up");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);

		// On B3F, carrying e096_keyOf3F lets the square at (1,2) find its key and put
		// e093_keyOfCupper in the party.
		p.Place(-3, 1, 2, eMcDirection.e004_Ri);
		p.Team(0).get_NewItem(Play.Item(eItemList.e096_keyOf3F));
		string s = p.Keys("a");
		Assert.Contains("？かぎをみつけた", s);
		p.Keys("a");
		Assert.True(p.m.al_cb.cheack_doYouHaveTheItem_party(eItemList.e093_keyOfCupper));
		p.Place(-3, 2, 2, eMcDirection.e004_Ri);
		// Starting the event at (2,2) by hand leaves the party walking and Team(0) still at 2
		// items.
		p.m.al_iventStartF = true;
		p.host.Frames(3);
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		Assert.Equal(2, p.Team(0).get_havingItemNum());
	}
}
