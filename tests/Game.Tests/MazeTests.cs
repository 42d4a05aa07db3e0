/*
 * Drives walking in the maze with key presses: moving, turning, bumping, doors and a key door,
 * darkness and poison per step, camp actions, a logged script fault, resuming a suspended party,
 * and the ending. Most tests build a party with Start, Party and Maze, then read masterS fields
 * such as al_ep, the position and pTeamNum.
 */
using Xunit;

public class MazeTests
{
	[Fact]
	public void MazeWalksTurnsBumpsKicksDoorsAndKeyDoors()
	{
		Play p = new Play().Start().Party(1).Maze();
		Assert.Equal(ePhase.e501_Dungeon1, p.m.al_ep);
		Assert.Contains("[迷宮] B1F (0,0) 南", p.host.Screen());
		p.Keys("up left up right up");
		Assert.Equal((1, 2), (p.m.al_nowMCPosX, p.m.al_nowMCPosY));
		// Walking into a wall gives the e503_Dungeon_ouchA phase with its window on screen, and b
		// leaves it.
		string s = p.Keys("up");
		Assert.Equal(ePhase.e503_Dungeon_ouchA, p.m.al_ep);
		Assert.Contains("o_OuchA", s);
		p.Keys("b left up up left up up right up");
		Assert.Equal((3, 0), (p.m.al_nowMCPosX, p.m.al_nowMCPosY));
		// From (3,0), "b a" takes the party on to (4,0).
		p.Keys("b a");
		Assert.Equal((4, 0), (p.m.al_nowMCPosX, p.m.al_nowMCPosY));

		// This door on B2F needs e092_keyOf2F. Without it, a gives e504_Dungeon_ouchB and the
		// party stays at x 1; with the key in Team(0)'s items, the same press reaches x 0.
		p.Place(-2, 1, 2, eMcDirection.e002_Le);
		p.Keys("a");
		Assert.Equal(ePhase.e504_Dungeon_ouchB, p.m.al_ep);
		Assert.Equal(1, p.m.al_nowMCPosX);
		p.Team(0).get_NewItem(Play.Item(eItemList.e092_keyOf2F));
		p.Keys("b a");
		Assert.Equal(0, p.m.al_nowMCPosX);
	}

	[Fact]
	public void DarknessAndPoisonOnEachStep()
	{
		Play p = new Play().Start().Party(1).Maze();
		camS cam = p.host.master.set_o_Cam.GetComponent<camS>();
		// The front wall sits at z 4.2 on a normal square and at 0.5 after the step from (3,1).
		Assert.Equal(4.2f, cam.frontWall.transform.localPosition.z);
		charaCore1 c = p.Team(0);
		// A poisoned member loses 1 hit point for a step and nothing for a turn on the spot.
		c.sav_health = eHealth.e002_poison;
		int hp = c.get_hpNow();
		p.Place(-1, 3, 1, eMcDirection.e004_Ri);
		p.Keys("up");
		Assert.Equal(0.5f, cam.frontWall.transform.localPosition.z);
		Assert.Equal(hp - 1, c.get_hpNow());
		p.Keys("right");
		Assert.Equal(hp - 1, c.get_hpNow());
	}

	[Fact]
	public void CampInspectsReordersSuspendsPicksUpAndRemoves()
	{
		Play p = new Play().Start().Party(3).Maze();
		charaCore1 first = p.Team(0), second = p.Team(1), third = p.Team(2);
		// b opens the camp; the keys after it inspect a member, then reorder the party so that the
		// first member ends up last.
		p.Keys("b a a");
		Assert.Equal(ePhase.e201_Status1, p.m.al_ep);
		p.Keys("b b down a down a a a");
		Assert.Equal(ePhase.e301_Camp1, p.m.al_ep);
		Assert.Same(second, p.Team(0));
		Assert.Same(third, p.Team(1));
		Assert.Same(first, p.Team(2));
		// Removing the member now in slot 0 leaves two, with the original first member in slot 1.
		p.Keys("down down down a down a");
		Assert.Equal(2, p.m.pTeamNum);
		Assert.Same(first, p.Team(1));
		// The removed member keeps sav_nowMcFloor -1 and is not counted in the guild after the
		// party returns to town.
		p.Keys("b up up a up a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		Assert.Equal(-1, second.sav_nowMcFloor);
		Assert.False(second.cheack_InGirudo());

		p.Party(1).Maze();
		// A new party of one goes back into the maze, and the camp picks up a member left there,
		// giving two; more presses raise the party to four in phase e341_Camp1_4_1.
		p.Keys("b down down down a a");
		Assert.Equal(2, p.m.pTeamNum);
		Assert.Same(first, p.Team(1));
		p.Keys("a a a");
		Assert.Equal(4, p.m.pTeamNum);
		Assert.Equal(ePhase.e341_Camp1_4_1, p.m.al_ep);
	}

	// With its cursor put at -1, masterS reads the guild list out of range: the scene logs it and
	// plays on, as Unity does.
	[Fact]
	public void AFaultInAScriptIsLoggedAndTheGamePlaysOn()
	{
		Play p = new Play().Start();
		p.Keys("a a");
		p.m.al_kasolNowA = -1;
		p.Keys("a");
		Assert.IsType<System.IndexOutOfRangeException>(Assert.Single(UnityEngine.Scene.logged));
		// The fault is cleared here because AfterEachTest fails any test that leaves one logged.
		UnityEngine.Scene.logged.Clear();
		p.Keys("b");
		Assert.Equal(ePhase.e032_girudo1, p.m.al_ep);
	}

	[Fact]
	public void ResumeFindsThePartyWhereItWasLeft()
	{
		Play p = new Play().Start().Party(2).Maze();
		p.Keys("up up left up");
		// The walk leaves the party at (1,2) of B1F, and the camp keys suspend it and return to
		// town. Resuming from town puts the same two members in camp on that square.
		p.Keys("b down down a up a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		p.Keys("up a");
		Assert.Equal(ePhase.e131_DungeonContinue1, p.m.al_ep);
		p.Keys("a wait");
		Assert.Equal(ePhase.e301_Camp1, p.m.al_ep);
		Assert.Equal(2, p.m.pTeamNum);
		Assert.Equal((-1, 1, 2), (p.m.al_nowMCFloor, p.m.al_nowMCPosX, p.m.al_nowMCPosY));
	}

	[Fact]
	public void EndingClearsThePartyWithTheGenuineJewel()
	{
		Play p = new Play().Start().Party(2);
		// Carrying e104_GenuineJewel into town starts the ending, marks each member cleared and
		// takes the jewel from the party.
		p.Team(1).get_NewItem(Play.Item(eItemList.e104_GenuineJewel));
		string s = p.Keys("wait");
		Assert.Equal(ePhase.e015_Ending1, p.m.al_ep);
		Assert.Contains("o_EndingA", s);
		Assert.True(p.Team(0).sav_clearF && p.Team(1).sav_clearF);
		Assert.False(p.m.al_cb.cheack_doYouHaveTheItem_party(eItemList.e104_GenuineJewel));
		p.Keys("a a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		Assert.Contains("★", p.Keys("a down down a a"));

		p.Keys("b b b");
		// An e103_FakeJewel sets al_endingF to 1 but leaves sav_clearF false.
		p.Team(0).get_NewItem(Play.Item(eItemList.e103_FakeJewel));
		p.Team(0).sav_clearF = false;
		p.Keys("wait");
		Assert.Equal(1, p.m.al_endingF);
		Assert.False(p.Team(0).sav_clearF);
	}
}
