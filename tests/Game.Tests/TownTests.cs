/*
 * Drives the town's facilities by key presses from the town menu: the training grounds (make,
 * delete, rename, class change), the guild, the inn, the shop, the temple and the status screen.
 * Tests set gold, hit points, stats and items on charaCore1 directly, then check those fields and
 * the screen text. Item builds an itemHave the same way Play.Item does.
 */
using Xunit;

public class TownTests
{
	static itemHave Item(eItemList e, bool reveal = true) { itemHave h; h.eil = e; h.revealF = reveal; return h; }

	[Fact]
	public void TrainingGroundsMakesACharacter()
	{
		Play p = new Play().Start();
		p.Keys("down down down down a a");
		Assert.Equal(ePhase.e091_kunrenzyo1_1_1, p.m.al_ep);
		p.Keys("a right a start a down a");
		Assert.Equal(ePhase.e094_kunrenzyo1_1_4, p.m.al_ep);
		// The character being made sits at index get_vNum() of the list, one past the last
		// existing character.
		charaCore1 c = p.m.al_cb.sCla.get_cc1(p.m.al_cb.sCla.get_vNum());
		Assert.Equal("あい", c.sav_name);
		Assert.Equal(eChaSect.e002_N, c.sav_ecs);
		// Nothing is open yet for a human's base stats, so A does not confirm.
		p.Keys("a");
		Assert.Equal(ePhase.e094_kunrenzyo1_1_4, p.m.al_ep);
		int bonus = p.m.al_tempClassBonus;
		// Each right adds 1 to str and takes 1 from al_tempClassBonus, so three presses from 8
		// give 11. Left gives points back, but str stops at 8: from 10, one right and four lefts
		// go 11, 10, 9, 8, 8.
		string s = p.Keys("right right right");
		Assert.Equal(11, c.sav_str);
		Assert.Equal(bonus - 3, p.m.al_tempClassBonus);
		Assert.Contains("せんし", s);
		p.Keys("left");
		Assert.Equal(10, c.sav_str);
		p.Keys("right left left left left");
		Assert.Equal(8, c.sav_str);
		// The confirmations finish the character at index 6 of seven: a level-1 fighter at full
		// hit points with 100 to 199 gold.
		p.Keys("right right right a a a");
		Assert.Equal(ePhase.e080_kunrenzyo1, p.m.al_ep);
		Assert.Equal(7, p.m.al_cb.sCla.get_vNum());
		Assert.Same(c, p.m.al_cb.sCla.get_cc1(6));
		Assert.Equal(eChaClass.e000_Fighter, c.sav_ecc);
		Assert.Equal(1, c.sav_lv);
		Assert.True(c.get_hpNow() > 0 && c.get_hpNow() == c.sav_hpMax);
		Assert.InRange(c.sav_gold, 100, 199);
	}

	[Fact]
	public void TrainingGroundsShowsDeletesRenamesAndChangesClass()
	{
		Play p = new Play().Start();
		p.Keys("down down down down a down a");
		// The list shows 6 characters; deleting one leaves 5, and the rename keys give character 1
		// a new name.
		Assert.Equal(6, p.m.al_TCharListANumMax);
		p.Keys("b down a a");
		Assert.Equal(5, p.m.al_cb.sCla.get_vNum());
		p.Keys("b down a down a a a start");
		Assert.Equal(ePhase.e084_kunrenzyo1_4, p.m.al_ep);
		Assert.Equal("ああ", p.m.al_cb.sCla.get_cc1(1).sav_name);

		charaCore1 c = p.m.al_cb.sCla.get_cc1(0);
		// After the change to mage, level, exp, int and str are all reset, to 1, 0, 8 and 8.
		c.sav_lv = 5;
		c.sav_exp = 20000;
		c.sav_int = 12;
		c.sav_str = 14;
		p.Keys("b down a a");
		Assert.Equal(ePhase.e099_kunrenzyo1_5_1, p.m.al_ep);
		// Fighter stays open (str 14), the cursor goes on to Mage.
		p.Keys("down a");
		Assert.Equal(eChaClass.e001_Mage, c.sav_ecc);
		Assert.Equal(1, c.sav_lv);
		Assert.Equal(0, c.sav_exp);
		Assert.Equal(8, c.sav_int);
		Assert.Equal(8, c.sav_str);
		Assert.Equal("まほうつかい", c.getClassNameT());
	}

	[Fact]
	public void GuildAddsRemovesInspectsAndSplitsGold()
	{
		Play p = new Play().Start();
		p.Keys("a a a a a");
		Assert.Equal(3, p.m.pTeamNum);
		// "b down a a" removes a member and leaves 2; the next keys inspect the second member,
		// whose index goes into al_tempPCNum1.
		p.Keys("b down a a");
		Assert.Equal(2, p.m.pTeamNum);
		p.Keys("b down a down a");
		Assert.Equal(ePhase.e201_Status1, p.m.al_ep);
		Assert.Same(p.Team(1), p.Pc(p.m.al_tempPCNum1));
		p.Keys("b b");
		// Splitting 13 gold between two members gives 7 and 6: 6 each, with the odd coin going to
		// the first.
		p.Team(0).sav_gold = 10;
		p.Team(1).sav_gold = 3;
		p.Keys("down a");
		Assert.Equal(7, p.Team(0).sav_gold);
		Assert.Equal(6, p.Team(1).sav_gold);
	}

	[Fact]
	public void InnRestsLevelsUpAndCollectsGold()
	{
		Play p = new Play().Start().Party(2);
		charaCore1 c = p.Team(0);
		c.set_hpNow_atLoadOnly(1);
		c.sav_gold = 100;
		c.sav_mpMax[0] = 3;
		c.sav_exp = 1000;
		// Within 110 frames the stay adds 2 hit points for 20 gold and fills level-0 points to the
		// set maximum of 3.
		p.Keys("down a a down a");
		Assert.Equal(ePhase.e043_yadoya1_3, p.m.al_ep);
		p.host.Frames(110);
		Assert.Equal(3, c.get_hpNow());
		Assert.Equal(80, c.sav_gold);
		Assert.Equal(3, c.sav_mpNow[0]);
		// Leaving with b applies the level gained from 1000 exp: level 2, and sav_hpMax above 11.
		string s = p.Keys("b");
		Assert.Equal(2, c.sav_lv);
		Assert.Contains("L.V.が上がりました", s);
		Assert.True(c.sav_hpMax > 11);
		p.Team(1).sav_gold = 5;
		// Collecting gold moves Team(1)'s 5 to Team(0): 80 + 5 = 85. The screen then shows 3000
		// exp left to the next level.
		p.Keys("a down down down down a");
		Assert.Equal(0, p.Team(1).sav_gold);
		Assert.Equal(85, c.sav_gold);
		p.Keys("up up up up a b");
		Assert.Contains("あと　3000　E.X.P.", p.host.Screen());
	}

	[Fact]
	public void ShopBuysSellsUncursesIdentifiesAndRefusesWithoutGold()
	{
		Play p = new Play().Start().Party(1);
		charaCore1 c = p.Team(0);
		c.sav_gold = 100;
		p.m.al_ib.ic[2].sav_ShopStockNow = 5;
		// The long sword costs 50 of 100 gold and lowers the stock from 5 to 4. With 10 gold, the
		// next buy is refused and no item is added.
		p.Keys("down down a a a a");
		Assert.Equal(50, c.sav_gold);
		Assert.Equal(eItemList.e002_LongSword, c.sav_having[0].eil);
		Assert.Equal(4, p.m.al_ib.ic[2].sav_ShopStockNow);
		c.sav_gold = 10;
		string s = p.Keys("a");
		Assert.Contains("おかねがたりませんよ", s);
		Assert.Equal(1, c.get_havingItemNum());

		// Selling it pays 25 and puts it back in stock: 10 + 25 = 35.
		p.Keys("b down a a");
		Assert.Equal(35, c.sav_gold);
		Assert.Equal(0, c.get_havingItemNum());
		Assert.Equal(5, p.m.al_ib.ic[2].sav_ShopStockNow);

		// e030_SwordOfSwishes is equipped from slot 0, and an unrevealed e003_ShortSword sits in
		// slot 1.
		c.get_NewItem(Item(eItemList.e030_SwordOfSwishes));
		c.sav_equipWeapon = 0;
		c.get_NewItem(Item(eItemList.e003_ShortSword, false));
		// Asking to uncurse the short sword gives a refusal message, and the equipped sword needs
		// more than 35 gold. At 1000 gold, all 1000 is taken, the sword is removed, the short
		// sword shifts to slot 0 and the weapon index becomes -1.
		p.Keys("down a down a");
		Assert.Contains("のろわれていませんよ", p.host.Screen());
		p.Keys("up a");
		Assert.Contains("おかねがたりませんよ", p.host.Screen());
		c.sav_gold = 1000;
		p.Keys("a");
		Assert.Equal(0, c.sav_gold);
		Assert.Equal(eItemList.e003_ShortSword, c.sav_having[0].eil);
		Assert.Equal(-1, c.sav_equipWeapon);

		// Identifying costs 15 of the 20 gold; asking again for the now revealed item gives only a
		// message.
		c.sav_gold = 20;
		s = p.Keys("b down a a");
		Assert.True(c.sav_having[0].revealF);
		Assert.Equal(5, c.sav_gold);
		p.Keys("a");
		Assert.Contains("しきべつされていますよ", p.host.Screen());
	}

	[Fact]
	public void TempleRaisesTheDeadForGoldAndRefusesWithoutIt()
	{
		Play p = new Play().Start().Party(1);
		// Guild character 1 is killed. With 0 gold the temple refuses, and the character stays
		// dead.
		charaCore1 dead = p.m.al_cb.sCla.get_cc1(1);
		dead.addHpNow_LiveHealthOk(-1000);
		dead.sav_vit = 12;
		p.Team(0).sav_gold = 0;
		p.Keys("down down down a a a");
		Assert.Contains("かみは、あなたのねがいを聞いている暇がないようです", p.host.Screen());
		p.Keys("a");
		Assert.Equal(eHealth.e005_dead, dead.sav_health);
		// With 300 gold the raising succeeds: 250 is taken, leaving 50, and vit drops from 12 to
		// 11.
		p.Team(0).sav_gold = 300;
		p.Keys("a a wait wait");
		Assert.Contains("せいこう", p.host.Screen());
		p.Keys("a");
		Assert.Equal(eHealth.e000_ok, dead.sav_health);
		Assert.Equal(11, dead.sav_vit);
		Assert.Equal(50, p.Team(0).sav_gold);
		p.Keys("b up up up a a a b b down a down a a wait");
		Assert.Equal(eHealth.e000_ok, dead.sav_health);
		p.Keys("b a down a wait");
		Assert.True(dead.get_hpNow() > 0);
	}

	[Fact]
	public void StatusEquipsPassesLooksUsesAndThrowsAway()
	{
		Play p = new Play().Start().Party(2);
		charaCore1 c = p.Team(0);
		c.get_NewItem(Item(eItemList.e002_LongSword));
		c.get_NewItem(Item(eItemList.e030_SwordOfSwishes));
		c.get_NewItem(Item(eItemList.e016_POfCuring));
		c.get_NewItem(Item(eItemList.e011_LeatherArmor, false));
		c.set_hpNow_atLoadOnly(1);
		// Slot 0 equips as weapon 0 and slot 1 then replaces it; choosing slot 0 again keeps
		// weapon 1.
		p.Keys("a down down a a down a");
		Assert.Equal(ePhase.e211_SelItemEquip, p.m.al_ep);
		p.Keys("a");
		Assert.Equal(0, c.sav_equipWeapon);
		p.Keys("down a");
		Assert.Equal(1, c.sav_equipWeapon);
		p.Keys("up a");
		Assert.Equal(1, c.sav_equipWeapon);
		Assert.StartsWith("\nC\n", p.Win<windowStatus1>().t_itemEquip.text);

		// Passing the unrevealed leather armour moves it to Team(1), leaving 3 items.
		p.Keys("b down a down a down down down a");
		Assert.Equal(1, p.Team(1).get_havingItemNum());
		Assert.Equal(eItemList.e011_LeatherArmor, p.Team(1).sav_having[0].eil);
		Assert.Equal(3, c.get_havingItemNum());

		// As a level-20 e004_Bishop, the look option identifies the unrevealed armour in slot 3.
		c.sav_ecc = eChaClass.e004_Bishop;
		c.sav_lv = 20;
		c.get_NewItem(Item(eItemList.e011_LeatherArmor, false));
		p.Keys("b b down a");
		Assert.Equal(ePhase.e216_SelItemSee, p.m.al_ep);
		p.Keys("down down down a");
		Assert.True(c.sav_having[3].revealF);

		// Using the e016_POfCuring raises hit points and leaves e001_BrokenItem in its slot 2.
		p.Keys("b down a down down a a");
		Assert.True(c.get_hpNow() > 1);
		Assert.Equal(eItemList.e001_BrokenItem, c.sav_having[2].eil);
		// Throwing away slot 0 leaves 3 items. The equipped sword moves from slot 1 to slot 0, and
		// sav_equipWeapon follows it.
		p.Keys("a b down down a a");
		Assert.Equal(3, c.get_havingItemNum());
		Assert.Equal(eItemList.e030_SwordOfSwishes, c.sav_having[0].eil);
		Assert.Equal(0, c.sav_equipWeapon);
	}
}
