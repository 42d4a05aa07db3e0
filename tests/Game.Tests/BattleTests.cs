/*
 * xUnit tests that play whole battles through the Play and Battle helpers: encounters, the four
 * commands, dispel, escape, chest traps and a full party wipe. Each test builds a party, forces a
 * meeting with al_encountMonsF or Battle.Encounter, and sometimes swaps the enemy group with
 * loadMons_Core. It then presses keys and checks phases, stats and screen text.
 */
using Xunit;

public class BattleTests
{
	static string Name(Play p) { return p.Win<windowBattleA>().t_setumeiA.text; }

	[Fact]
	public void EncounterFightSpellDefendItemAndTheWinIsShared()
	{
		Play p = Battle.DebugParty(0, 7, 8, 1);
		p.Team(3).get_NewItem(Play.Item(eItemList.e016_POfCuring));
		p.Team(3).set_hpNow_atLoadOnly(1);
		Battle.Encounter(p);
		Assert.Equal(ePhase.e603_BattleComandSel1, p.m.al_ep);
		// The enemy group is replaced after the encounter, so the commands below always face
		// e001_SurasuraAri.
		p.m.al_mob.loadMons_Core(eMonsterTypeA.e001_SurasuraAri);
		int mp = p.Team(1).sav_mpNow[0];
		Battle.Command(p, 3);
		Assert.Equal(eChActA.e004_defense, p.Team(0).al_actA);
		Battle.Command(p, 1);
		p.Keys("a b a up a");
		Assert.Equal(mp, p.Team(1).sav_mpNow[0]);
		Assert.Equal(eChActA.e002_magic, p.Team(1).al_actA);
		Battle.Command(p, 0);
		p.Keys("a");
		Battle.Command(p, 4);
		p.Keys("a up a");
		Assert.Equal(ePhase.e621_BattleAction1, p.m.al_ep);
		string said = Battle.PlayOut(p);
		Assert.Contains("回こうげきし", said);
		Assert.Contains("をとなえた", said);
		Assert.Contains("みをまもっている", said);
		Assert.Contains("をつかった", said);
		Assert.Equal(mp - 1, p.Team(1).sav_mpNow[0]);
		Assert.True(p.Team(3).get_hpNow() > 1);

		int[] exp = { p.Team(0).sav_exp, p.Team(1).sav_exp, p.Team(2).sav_exp, p.Team(3).sav_exp };
		int gold = p.Team(0).sav_gold;
		foreach (monsterCore1 mc in p.m.al_mob.s_monC1)
		{
			// Every monster is set to -10000 HP. The members then defend, for at most 8 rounds,
			// until the phase leaves command selection and the win is processed.
			for (int i = 0; i < mc.get_nowHpLength(); i++) { mc.set_nowHp(i, -10000); }
		}
		for (int i = 0; i < 8 && p.m.al_ep == ePhase.e603_BattleComandSel1; i++) { Battle.Command(p, 3); }
		p.Keys("wait a a");
		Assert.True(p.m.al_getExpDivided > 0);
		// Each of the four members gains the same al_getExpDivided.
		for (int i = 0; i < 4; i++) { Assert.Equal(exp[i] + p.m.al_getExpDivided, p.Team(i).sav_exp); }
		// If a chest appears, "up a" leaves it, as in Battle.WinAtOnce.
		if (p.m.al_phase_BattleExpGet == masterS.eExpGetPhase.e005_treasureWhatDo) { p.Keys("up a"); }
		p.Keys("a");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		Assert.Equal(gold + p.m.al_getGold, p.Team(0).sav_gold);
	}

	[Fact]
	public void FriendlyMonstersLetThePartyGo()
	{
		Play p = Battle.DebugParty(0);
		p.Keys("up");
		p.m.al_encountMonsF = true;
		p.host.Frames(2);
		// A negative phaseCounterIntA gives the friendly meeting here. It is the same sign
		// Battle.Encounter reads to choose "down a".
		p.m.phaseCounterIntA = -1000;
		string s = p.Keys("wait");
		Assert.Contains("友好的なてきがあらわれた", s);
		p.Keys("a");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		Assert.Equal((0, 0), (p.m.al_nowMCPosX, p.m.al_nowMCPosY));
	}

	[Fact]
	public void DispelBanishesUndeadAndEscapeLeavesTheFight()
	{
		Play p = Battle.DebugParty(8, 0);
		p.Keys("up");
		p.m.al_encountMonsF = true;
		p.host.Frames(2);
		// The undead e007_Yomigaeri replaces the group. Roster 8 is party member 0 and casts
		// dispel (code 2), while member 1 defends.
		p.m.al_mob.loadMons_Core(eMonsterTypeA.e007_Yomigaeri);
		p.Keys("a");
		Battle.Command(p, 2);
		p.Keys("a");
		Battle.Command(p, 3);
		string said = Battle.PlayOut(p);
		Assert.Contains("きえさった", said);
		Assert.Equal(0, p.m.al_mob.s_monC1[0].get_enemyNumNow());

		p.m.al_mob.loadMons_Core(eMonsterTypeA.e007_Yomigaeri);
		for (int i = 0; i < 10 && p.m.al_ep != ePhase.e501_Dungeon1; i++)
		{
			// Both members choose escape, for up to 10 rounds. The monsters stay alive and the
			// party stays on (0,0).
			for (int j = 0; j < 2 && p.m.al_ep == ePhase.e603_BattleComandSel1; j++) { Battle.Command(p, 5); }
			Battle.PlayOut(p);
		}
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		Assert.True(p.m.al_mob.s_monC1[0].get_enemyNumNow() > 0);
		Assert.Equal((0, 0), (p.m.al_nowMCPosX, p.m.al_nowMCPosY));
	}

	[Fact]
	public void FleeingTheFirstMazeFramesBattleLeavesThePartyOnTheEntrySquare()
	{
		Play p = new Play().Start().Party(1);
		p.Keys("down down down down down a wait");
		p.m.al_encountMonsF = true;
		p.Keys("b wait");
		Assert.Equal(ePhase.e603_BattleComandSel1, p.m.al_ep);
		for (int i = 0; i < 10 && p.m.al_ep == ePhase.e603_BattleComandSel1; i++)
		{
			Battle.Command(p, 5);
			Battle.PlayOut(p);
		}
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		// The screen line shows the party back on the entry square, facing south, after fleeing.
		Assert.Contains("[迷宮] B1F (0,0) 南", p.host.Screen());
	}

	[Fact]
	public void TreasureChestInspectCalfoDisarmAndOpen()
	{
		Play p = Battle.DebugParty(7, 0);
		p.Team(0).sav_ecc = eChaClass.e003_Thief;
		Battle.ToBossChest(p);
		Assert.Equal(masterS.eExpGetPhase.e005_treasureWhatDo, p.m.al_phase_BattleExpGet);
		eTreasureTrapA trap = p.m.al_ettACollect_BattleExpGet;
		bool setOff = false;
		Assert.Equal(trap, p.Team(0).get_sayTreasureTrap(ref setOff));
		p.Keys("a a");
		Assert.False(setOff);
		p.Keys("a down a a");
		Assert.Equal(masterS.eExpGetPhase.e011_showCalfo, p.m.al_phase_BattleExpGet);
		Assert.Equal(8, p.Team(0).sav_mpNow[(int)eMagicMPenum.PLv2]);
		p.Keys("a down down a a");
		Assert.Equal(masterS.eExpGetPhase.e0121_releaseTrapSel, p.m.al_phase_BattleExpGet);
		// With no trap, the list entry at cursor 1 is chosen. Any other trap is chosen at its enum
		// value.
		int want = trap == eTreasureTrapA.e000_noTrap ? 1 : (int)trap;
		while (p.m.al_kasolNowA < want) { p.Keys("down"); }
		string s = p.Keys("a");
		Assert.Contains("？かぎをてにいれた", s);
		Assert.True(p.m.al_cb.cheack_doYouHaveTheItem_party(eItemList.e092_keyOf2F));
		p.Keys("a");
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		// After the chest is opened, doFlug is off on the boss square.
		Assert.False(p.m.al_mdm1c.get_nowMapDatCore2().doFlug);
	}

	[Fact]
	public void ATrapGoesOffWhenTheChestIsOpened()
	{
		Play p = Battle.DebugParty(7, 0);
		p.m.sav2_edl = eDifficultyLevel.e000_1stHard;
		Battle.ToBossChest(p);
		// The chest trap is forced to an exploding box. When it goes off, member 1 takes damage
		// and the 2F key is not gained.
		p.m.al_ettACollect_BattleExpGet = eTreasureTrapA.e004_ExplodingBox;
		int hp = p.Team(1).get_hpNow();
		string s = p.Keys("down down down a a");
		Assert.Contains("わなにひっかかった。\nばくだん", s);
		Assert.True(p.Team(1).get_hpNow() < hp);
		Assert.False(p.m.al_cb.cheack_doYouHaveTheItem_party(eItemList.e092_keyOf2F));
	}

	[Fact]
	public void TheWholePartyDyingSendsItToTown()
	{
		Play p = Battle.DebugParty(0, 1);
		p.Keys("up");
		p.m.al_encountMonsF = true;
		p.Keys("wait");
		Assert.Equal(ePhase.e603_BattleComandSel1, p.m.al_ep);
		// Both members drop to zero HP. The next frame turns to e701_AllCharaDead, and pressing A
		// sends the party to the city. There the team is emptied and PC 0 is saved on floor -1.
		p.Team(0).addHpNow_LiveHealthOk(-1000);
		p.Team(1).addHpNow_LiveHealthOk(-1000);
		p.Keys("wait");
		Assert.Equal(ePhase.e701_AllCharaDead, p.m.al_ep);
		p.Keys("a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		Assert.Equal(0, p.m.pTeamNum);
		Assert.Equal(-1, p.Pc(0).sav_nowMcFloor);
	}
}
