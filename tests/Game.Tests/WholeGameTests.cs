/*
 * Plays the whole maze end to end through key presses. Go sends each space-separated key, then
 * keeps pressing whatever the current phase needs until play returns to dungeon walking or the
 * ending, failing on a bump or a dead party. The test builds a party, makes five descents plus a
 * final stretch, checks the item is held, then climbs back and expects the ending.
 */
using Xunit;

public class WholeGameTests
{
	Play p;

	// Battles are fought (the first member casts グルイト while it has points), chests are
	// disarmed, events are answered yes; a bump fails the run.
	void Go(string keys)
	{
		foreach (string k in keys.Split(' '))
		{
			p.Keys(k);
			// Capped at 5000 steps per key; reaching the cap does not fail the run by itself.
			for (int i = 0; i < 5000; i++)
			{
				ePhase ep = p.m.al_ep;
				if (ep == ePhase.e501_Dungeon1 || ep == ePhase.e015_Ending1) { break; }
				Assert.False(ep == ePhase.e503_Dungeon_ouchA || ep == ePhase.e504_Dungeon_ouchB || ep == ePhase.e701_AllCharaDead, ep.ToString());
				if (ep == ePhase.e603_BattleComandSel1 && p.m.al_temp_pTeamNowNum == 0 && p.Team(0).sav_mpNow[6] > 0)
				{
					Battle.Command(p, 1);
					// The cursor moves one step at a time until both indexes match, and only then
					// is the choice confirmed.
					while (p.m.al_kasolNowB != 6) { p.Keys("left"); }
					while (p.m.al_kasolNowA != 1) { p.Keys("down"); }
					p.Keys("a");
				}
				else if (ep == ePhase.e603_BattleComandSel1) { Battle.Command(p, 0); }
				else if (ep == ePhase.e631_BattleExpGet && p.m.al_phase_BattleExpGet == masterS.eExpGetPhase.e005_treasureWhatDo)
				{
					// The collect value is read first and then used as the cursor row to reach
					// after the fixed opening keys.
					int t = (int)p.m.al_ettACollect_BattleExpGet;
					p.Keys("down down a a");
					while (p.m.al_kasolNowA < t) { p.Keys("down"); }
					p.Keys("a");
				}
				else { p.Keys("a"); }
			}
		}
	}

	[Fact]
	public void TheMazeIsWalkedDownAllSixFloorsAndBackToTheEnding()
	{
		p = Battle.DebugParty(7, 8);
		p.Team(0).sav_ecc = eChaClass.e007_Ninjya;
		p.Team(0).get_NewItem(Play.Item(eItemList.e087_MuramasaBlade));
		p.Team(0).sav_equipWeapon = 0;
		p.m.al_mdm1c.debug_loadFloor_fromDat = true;
		p.m.al_mdm1c.update_Floor(-1);
		string[] down = {
			"up left up right up left up up left up up right a up up up up up right up up",
			"right up up up up up up right up down left up up a",
			"right right up left up down right a a a a up up",
			"right right up up up a up up",
			"right right up left up down right up a a up up",
		};
		for (int i = 0; i < down.Length; i++)
		{
			Go(down[i]);
			// The first pass lands on floor -2 and the fifth on -6.
			Assert.Equal(-2 - i, p.m.al_nowMCFloor);
		}
		Go("right right up up up up up");
		Assert.True(p.m.al_cb.cheack_doYouHaveTheItem_party(eItemList.e104_GenuineJewel));
		string[] up = {
			"right right up up up up up",
			"right right up up a a up up",
			"right right up up a up up up",
			"right right up up a a a a up",
			"right right a up up up up up up up up",
		};
		for (int i = 0; i < up.Length; i++)
		{
			Go(up[i]);
			// On the climb, the first pass expects floor -5 and the fifth -1.
			Assert.Equal(-5 + i, p.m.al_nowMCFloor);
		}
		Go("left up up left up up up up up a up up");
		Assert.Equal(ePhase.e015_Ending1, p.m.al_ep);
		Assert.Equal(2, p.m.al_endingF);
	}
}
