/*
 * Checks character rules by calling charaCore1 members directly, with no key presses: hit points
 * and health states, damage and status effects, the ten item slots and their equipment indexes,
 * spell learning with points per spell level, and which classes the stats and alignment open. Each
 * test starts a debug Play and gets character 9 from Fresh, re-rolled for a chosen class by
 * getInitPaam.
 */
using Xunit;

public class CharaRulesTests
{
	static charaCore1 Fresh(Play p, eChaClass ecc)
	{
		// Character 9 is overwritten in place, so a second Fresh call in the same test returns the
		// same object, set up again for the new class.
		charaCore1 c = p.Pc(9);
		c.sav_ecc = ecc;
		c.getInitPaam();
		return c;
	}

	[Fact]
	public void HitPointsStopAtTheMaximumAndZeroIsDeath()
	{
		Play p = new Play(true);
		charaCore1 c = Fresh(p, eChaClass.e000_Fighter);
		// Losing 3 and then gaining 100 must end at sav_hpMax and not above it.
		c.addHpNow_LiveHealthOk(-3);
		c.addHpNow_LiveHealthOk(100);
		Assert.Equal(c.sav_hpMax, c.get_hpNow());
		// Sleep keeps the character able to be in battle but not able to act; paralysis takes it
		// out of battle though it is still alive.
		c.sav_health = eHealth.e001_sleep;
		Assert.True(c.cheack_canBattle());
		Assert.False(c.cheack_canBattleAction());
		c.sav_health = eHealth.e003_paraly;
		Assert.False(c.cheack_canBattle());
		Assert.True(c.cheack_live());
		Assert.Equal("まひ", c.getStatus());
		// A loss far past zero clamps hit points at 0 and sets e005_dead, and later healing leaves
		// a dead character at 0.
		c.addHpNow_LiveHealthOk(-1000);
		Assert.Equal(eHealth.e005_dead, c.sav_health);
		Assert.Equal(0, c.get_hpNow());
		c.addHpNow_LiveHealthOk(5);
		Assert.Equal(0, c.get_hpNow());
		Assert.False(c.cheack_live());
	}

	[Fact]
	public void MonsterDamageIsHalvedOnEasyAndLuckResistsStatus()
	{
		Play p = new Play(true);
		charaCore1 c = Fresh(p, eChaClass.e000_Fighter);
		int hp = c.get_hpNow(), val = -7;
		// A damage of -7 comes back as -3, both in val and on the hit points: half of it, rounded
		// toward zero.
		Assert.False(c.cheack_Success_and_AddEffect_Core1(eMagicEffect.e001_Damage, ref val));
		Assert.Equal(-3, val);
		Assert.Equal(hp - 3, c.get_hpNow());
		// With sav_luk 40 the petrify effect is resisted, so the call returns true and zeroes f;
		// with luck 0, paralysis takes hold.
		c.sav_luk = 40;
		int f = 1;
		Assert.True(c.cheack_Success_and_AddEffect_Core1(eMagicEffect.e103_doPetrif, ref f));
		Assert.Equal(0, f);
		c.sav_luk = 0;
		f = 1;
		Assert.False(c.cheack_Success_and_AddEffect_Core1(eMagicEffect.e102_doParaly, ref f));
		Assert.Equal(eHealth.e003_paraly, c.sav_health);
		f = 1;
		// Poison does not replace a paralysis already set.
		c.cheack_Success_and_AddEffect_Core1(eMagicEffect.e101_doPoison, ref f);
		Assert.Equal(eHealth.e003_paraly, c.sav_health);
	}

	[Fact]
	public void ItemsFillTenSlotsTrashShiftsEquipmentAndArmourLowersAC()
	{
		Play p = new Play(true);
		charaCore1 c = Fresh(p, eChaClass.e000_Fighter);
		int ac = c.get_AC();
		// Nine daggers and a plate mail fill the ten slots, so an eleventh item is refused.
		for (int i = 0; i < 9; i++) { Assert.True(c.get_NewItem(Play.Item(eItemList.e007_Dagger))); }
		Assert.True(c.get_NewItem(Play.Item(eItemList.e014_PlateMail)));
		Assert.False(c.get_NewItem(Play.Item(eItemList.e007_Dagger)));
		int k = 9;
		// k is the plate mail's slot index, and equipping it must lower AC.
		c.do_SelItemEquipTop(ref k);
		Assert.Equal(9, c.sav_equipArmor);
		Assert.True(c.get_AC() < ac);
		// do_trashItem returns the index of the last item left. With ten items, dropping slot 8
		// leaves nine (last index 8), and the armour index follows its item down from 9 to 8.
		// Dropping the armour itself sets sav_equipArmor to -1 and AC back to its start.
		Assert.Equal(8, c.do_trashItem(9 - 1));
		Assert.Equal(8, c.sav_equipArmor);
		Assert.Equal(7, c.do_trashItem(8));
		Assert.Equal(-1, c.sav_equipArmor);
		Assert.Equal(ac, c.get_AC());
		// Deleting one dagger by its kind leaves 7 of the 8 items.
		Assert.True(c.delete_doYouHaveTheItem(eItemList.e007_Dagger));
		Assert.Equal(7, c.get_havingItemNum());

		// Fresh returns character 9 again, now a mage whose items start anew, so the long sword
		// lands in slot 0; the mage cannot equip it and sav_equipWeapon stays -1.
		charaCore1 mage = Fresh(p, eChaClass.e001_Mage);
		mage.get_NewItem(Play.Item(eItemList.e002_LongSword));
		k = 0;
		mage.do_SelItemEquipTop(ref k);
		Assert.Equal(-1, mage.sav_equipWeapon);
		mage.get_NewItem(Play.Item(eItemList.e002_LongSword, false));
		Assert.Equal("どうのつるぎ", mage.getHavingItemName(0));
		Assert.Equal("？けん", mage.getHavingItemName(1));
	}

	[Fact]
	public void SpellsAreLearntByClassAndLevelAndSpendTheirLevelsPoints()
	{
		Play p = new Play(true);
		charaCore1 c = Fresh(p, eChaClass.e001_Mage);
		// A new mage knows only the first MLv1 spell, no MLv2 or PLv1 spell, and has 2 points on
		// spell level 0.
		Assert.True(c.get_leanMagF(eMagicMPenum.MLv1, 0));
		Assert.False(c.get_leanMagF(eMagicMPenum.MLv2, 0));
		Assert.False(c.get_leanMagF(eMagicMPenum.PLv1, 0));
		Assert.Equal(2, c.sav_mpNow[0]);
		// That spell is refused at camp timing and accepted at battle timing. Setting it spends no
		// point, but with 0 points it is refused.
		Assert.False(c.cheack_and_set_Magic(eMagicMPenum.MLv1, 0, eMagicUseTiming.e002_camp));
		Assert.True(c.cheack_and_set_Magic(eMagicMPenum.MLv1, 0, eMagicUseTiming.e001_Battle));
		Assert.Equal("ディル", c.get_settedMagicCore1().name);
		Assert.Equal(2, c.sav_mpNow[0]);
		c.sav_mpNow[0] = 0;
		Assert.False(c.cheack_and_set_Magic(eMagicMPenum.MLv1, 0, eMagicUseTiming.e001_Battle));

		int n = 0, hp = 0, s = 0; bool got = false;
		// With sav_exp 4000, two calls of do_LVUpTop are needed: the first learns nothing, the
		// second reaches level 3 with the MLv2 spell, 2 points on level 1 and 4 on level 0. Only
		// got is read, so every stat output shares s.
		c.sav_exp = 4000;
		c.do_LVUpTop(ref n, ref hp, ref s, ref s, ref s, ref s, ref s, ref s, ref got);
		Assert.False(got);
		c.do_LVUpTop(ref n, ref hp, ref s, ref s, ref s, ref s, ref s, ref s, ref got);
		Assert.True(got);
		Assert.Equal(3, c.sav_lv);
		Assert.True(c.get_leanMagF(eMagicMPenum.MLv2, 1));
		Assert.Equal(2, c.sav_mpMax[1]);
		Assert.Equal(4, c.sav_mpMax[0]);
	}

	[Fact]
	public void ClassesAskForTheirStatsAndAlignment()
	{
		Play p = new Play(true);
		charaCore1 c = p.Pc(9);
		// With every stat at 17, only alignment decides: with good, lord, priest and samurai open
		// while thief and ninja stay closed.
		c.sav_str = c.sav_int = c.sav_pie = c.sav_vit = c.sav_agl = c.sav_luk = 17;
		c.sav_ecs = eChaSect.e001_G;
		Assert.True(c.cheack_ClassChangeLord() && c.cheack_ClassChangePriest() && c.cheack_ClassChangeSamurai());
		Assert.False(c.cheack_ClassChangeThief() || c.cheack_ClassChangeNinjya());
		c.sav_ecs = eChaSect.e002_N;
		Assert.False(c.cheack_ClassChangePriest() || c.cheack_ClassChangeBishop() || c.cheack_ClassChangeLord());
		Assert.True(c.cheack_ClassChangeThief() && c.cheack_ClassChangeSamurai());
		// Under evil, ninja and bishop open and samurai closes; luck 16 then closes ninja, and
		// strength 10 closes fighter but not mage.
		c.sav_ecs = eChaSect.e003_E;
		Assert.True(c.cheack_ClassChangeNinjya() && c.cheack_ClassChangeBishop());
		Assert.False(c.cheack_ClassChangeSamurai());
		c.sav_luk = 16;
		Assert.False(c.cheack_ClassChangeNinjya());
		c.sav_str = 10;
		Assert.False(c.cheack_ClassChangeFighter());
		Assert.True(c.cheack_ClassChangeMage());
	}
}
