// Test helper: battle steps a player takes.
public static class Battle
{
	/// Walks back and forth from the start until monsters appear, fighting friendly ones too.
	public static void Encounter(Play p)
	{
		p.m.debug_noEncountF = false;
		for (int i = 0; i < 400 && p.m.al_ep == ePhase.e501_Dungeon1; i++) { p.Keys(i % 2 == 0 ? "up" : "down"); }
		p.m.debug_noEncountF = true;
		p.host.Frames(12);
		p.Keys(p.m.phaseCounterIntA < 0 ? "down a" : "a");
	}

	/// Picks a command by its code in the member's list (0 fight, 1 spell, 2 dispel, 3 defend,
	/// 4 item, 5 escape, 6 back).
	public static void Command(Play p, int code)
	{
		for (int i = 0; i < 7 && p.m.al_iAtcKasolBox[p.m.al_kasolNowA] != code; i++) { p.Keys("down"); }
		p.Keys("a");
	}

	/// The debug start's guild, picked into a party by their roster numbers.
	public static Play DebugParty(params int[] roster)
	{
		Play p = new Play(true);
		p.Keys("a a");
		var left = new System.Collections.Generic.List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
		int cursor = 0;
		foreach (int r in roster)
		{
			int at = left.IndexOf(r);
			for (; cursor < at; cursor++) { p.Keys("down"); }
			for (; cursor > at; cursor--) { p.Keys("up"); }
			p.Keys("a");
			left.Remove(r);
			if (cursor >= left.Count) { cursor = left.Count - 1; }
		}
		p.Keys("b b");
		return p.Maze();
	}

	/// The floor -2 boss falls at once; the party defends and comes to its chest (the 2F key).
	public static void ToBossChest(Play p)
	{
		p.Place(-2, 3, 2, eMcDirection.e001_Up);
		p.Keys("up a a");
		foreach (monsterCore1 mc in p.m.al_mob.s_monC1) { mc.set_allDeath(); }
		Command(p, 3);
		Command(p, 3);
		p.Keys("wait a wait a");
	}

	/// Plays the turn's messages until the next command round or the win.
	public static string PlayOut(Play p)
	{
		string all = "";
		for (int i = 0; i < 60 && p.m.al_ep == ePhase.e621_BattleAction1; i++)
		{
			p.host.Frames(3);
			all += p.host.Screen();
			p.Keys("a");
		}
		return all;
	}

	/// The monsters fall before the party acts; everyone defends, and the win is taken (a chest,
	/// if one comes, is left alone).
	public static void WinAtOnce(Play p)
	{
		p.Keys("a");
		foreach (monsterCore1 mc in p.m.al_mob.s_monC1) { mc.set_allDeath(); }
		for (int i = 0; i < 30 && p.m.al_ep != ePhase.e501_Dungeon1; i++)
		{
			if (p.m.al_ep == ePhase.e603_BattleComandSel1) { Command(p, 3); }
			else if (p.m.al_ep == ePhase.e631_BattleExpGet && p.m.al_phase_BattleExpGet == masterS.eExpGetPhase.e005_treasureWhatDo) { p.Keys("up a"); }
			else { p.Keys("a"); }
		}
	}
}
