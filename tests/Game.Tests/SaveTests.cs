/*
 * Checks what survives a restart on the same data folder, the ready-made characters of the debug
 * start, and spells cast from camp. A second Play built on p.dir reads back what the first one
 * wrote.
 */
using Xunit;

public class SaveTests
{
	[Fact]
	public void WhatWasMadeAndChangedIsThereAfterAStartAnew()
	{
		Play p = new Play().Start().Party(2);
		charaCore1 c = p.Team(0);
		c.sav_gold = 100;
		c.set_leanMagF(true, eMagicMPenum.MLv2, 1);
		c.sav_mpMax[1] = 4;
		p.m.al_ib.ic[2].sav_ShopStockNow = 9;
		// Buying in the shop lowers the stock from 9 to 8 and gold from 100 to 50, with an
		// e002_LongSword in slot 0. The maze keys then walk to (0,2) of B1F and suspend the party
		// there.
		p.Keys("down down a a a a b b b up up");
		Assert.Equal(8, p.m.al_ib.ic[2].sav_ShopStockNow);
		p.Maze();
		p.Keys("up up b down down a up a wait");

		Play q = new Play(false, p.dir);
		charaCore1 d = q.m.al_cb.s_charaPC[0];
		Assert.Equal(50, d.sav_gold);
		Assert.Equal(eItemList.e002_LongSword, d.sav_having[0].eil);
		Assert.True(d.get_leanMagF(eMagicMPenum.MLv2, 1));
		Assert.Equal(4, d.sav_mpMax[1]);
		Assert.Equal((-1, 0, 2), (d.sav_nowMcFloor, d.sav_nowMcPosX, d.sav_nowMcPosY));
		Assert.Equal(c.get_hpNow(), d.get_hpNow());
		Assert.Equal(c.sav_age, d.sav_age);
		Assert.Equal(8, q.m.al_ib.ic[2].sav_ShopStockNow);
		// Six characters are listed after the restart, and resuming puts the same two-member party
		// in camp.
		Assert.Equal(6, q.m.al_cb.sCla.get_vNum());
		q.Start().Keys("up a a wait");
		Assert.Equal(ePhase.e301_Camp1, q.m.al_ep);
		Assert.Equal(2, q.m.pTeamNum);
	}

	[Fact]
	public void DebugStartIsTheTownWithTheReadyMadeCharacters()
	{
		Play p = new Play(true);
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		Assert.Equal(10, p.m.al_cb.sCla.get_vNum());
		Assert.Equal("エリス", p.Pc(0).sav_name);
		Assert.Equal(10000, p.Pc(0).sav_gold);
		Assert.Equal(eHealth.e005_dead, p.Pc(6).sav_health);
		Assert.Equal(562, p.Pc(7).get_hpNow());
		Assert.True(p.Pc(7).get_leanMagF(eMagicMPenum.PLv7, 1));
		Assert.Equal(9, p.Pc(7).sav_mpNow[13]);
		Assert.Equal(eChaClass.e002_Priest, p.Pc(8).sav_ecc);
		Assert.True(p.Pc(8).cheack_doYouHaveTheItem(eItemList.e102_CubeOfWhite));
		Assert.False(p.m.al_mdm1c.debug_loadFloor_fromDat);
	}

	[Fact]
	public void CampCastsAHealingSpellAndTheReturnToTown()
	{
		Play p = Battle.DebugParty(7, 0);
		p.Team(1).set_hpNow_atLoadOnly(1);
		p.Keys("b a a a");
		Assert.Equal(ePhase.e202_SelMagic, p.m.al_ep);
		// Seven right presses move the spell cursor to 7. Then a and b back out without spending,
		// as the points stay at 9.
		p.Keys("right right right right right right right");
		Assert.Equal(7, p.m.al_kasolNowB);
		p.Keys("a b");
		Assert.Equal(9, p.Team(0).sav_mpNow[7]);
		// Casting on Team(1) spends one level-7 point and raises its hit points above 1.
		p.Keys("a down a");
		Assert.Equal(ePhase.e204_SelMagicResult, p.m.al_ep);
		Assert.Equal(8, p.Team(0).sav_mpNow[7]);
		Assert.Contains("マレルをとなえた", p.Keys("wait"));
		Assert.True(p.Team(1).get_hpNow() > 1);
		p.Team(0).set_hpNow_atLoadOnly(500);
		p.Keys("a right right right right right down a a");
		Assert.Contains("ユリアは、62かいふくした", p.Keys("wait"));
		// A further spell, chosen from the left end, ends the camp in town.
		p.Keys("a up left left left left left left a");
		Assert.Equal(ePhase.e204_SelMagicResult, p.m.al_ep);
		p.Keys("a a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
	}
}
