// Test helper: battle steps a player takes.
public static class Battle
{
	/// The monsters fall before the party acts; everyone defends, and the win is taken (a chest,
	/// if one comes, is left alone).
	public static void WinAtOnce(Play p)
	{
		p.Keys("a");
		foreach (monsterCore1 mc in p.m.al_mob.s_monC1) { mc.set_allDeath(); }
		for (int i = 0; i < 30 && p.m.al_ep != ePhase.e501_Dungeon1; i++)
		{
			if (p.m.al_ep == ePhase.e603_BattleComandSel1) { p.Keys("down a"); }
			else if (p.m.al_ep == ePhase.e631_BattleExpGet && p.m.al_phase_BattleExpGet == masterS.eExpGetPhase.e005_treasureWhatDo) { p.Keys("up a"); }
			else { p.Keys("a"); }
		}
	}
}
