/// <summary>
/// Names the game's phases, each numbered so that the number in its name equals its value. Explicit
/// assignments start each group and leave gaps between groups.
/// </summary>
public enum ePhase {
	e000_RtmStart,
	e001_DebugStart,
	//============
	e011_Title1 = 11,
	/// <summary>
	/// Without an explicit value, each member takes the previous value plus one, so these are 12
	/// and 13.
	/// </summary>
	e011_Title2_1,
	e011_Title2_2,

	//==================
	e015_Ending1 = 15,

	e031_City1 = 31,

	/// <summary>
	/// Takes 32 from e031_City1 plus one, and the following members run to 36.
	/// </summary>
	e032_girudo1,
	e033_girudo1_1,
	e034_girudo1_2,
	e035_girudo1_3,
	e036_girudo1_4,

	//==================
	e041_yadoya1_1 = 41,
	e042_yadoya1_2,
	e043_yadoya1_3,
	e044_yadoya1_4,

	//==================
	e051_mise1_1 = 51,
	e052_mise1_2,
	e053_mise1_3,
	e054_mise1_4,
	e055_mise1_5,
	e056_mise1_6,

	//==================
	e061_kyokai1_1 = 61,
	e062_kyokai1_2,
	e063_kyokai1_3,

	//==================
	e080_kunrenzyo1 = 80,

	/// <summary>
	/// Skipping to 82 leaves no member with value 81.
	/// </summary>
	e082_kunrenzyo1_2 = 82,
	e083_kunrenzyo1_3,
	e084_kunrenzyo1_4,
	e085_kunrenzyo1_5,
	
	/// <summary>
	/// Members 91 to 96 are one level deeper than the 82 to 85 group.
	/// </summary>
	e091_kunrenzyo1_1_1 = 91,
	e092_kunrenzyo1_1_2,
	e093_kunrenzyo1_1_3,
	e094_kunrenzyo1_1_4,
	e095_kunrenzyo1_1_5,
	e096_kunrenzyo1_1_6,

	e098_kunrenzyo1_4_1 = 98,
	e099_kunrenzyo1_5_1,
	e100_kunrenzyo1_5_2,

	//==================
	e131_DungeonContinue1 = 131,
	e132_DungeonContinue2,

	//==================

	e201_Status1 = 201,

	/// <summary>
	/// These three continue from 201 as 202, 203 and 204.
	/// </summary>
	e202_SelMagic,
	e203_SelMagicForWho,
	e204_SelMagicResult,

	e211_SelItemEquip = 211,
	/// <summary>
	/// No member has value 212, and e214_SelItemPass2 implicitly becomes 214.
	/// </summary>
	e213_SelItemPass1 = 213,
	e214_SelItemPass2,
	/// <summary>
	/// Values 215 and 217 stay unassigned.
	/// </summary>
	e216_SelItemSee = 216,
	e218_SelItemUse1 = 218,
	e219_SelItemUse2ForWho = 219,
	e220_SelItemUse3Result = 220,
	e221_SelItemTrash = 221,

	//==================
	e301_Camp1 = 301,

	e311_Camp1_1_1 = 311,
	e321_Camp1_2_1 = 321,
	e331_Camp1_3_1 = 331,
	e341_Camp1_4_1 = 341,
	e351_Camp1_5_1 = 351,
	e361_Camp1_6_1 = 361,
	
	//==================
	e501_Dungeon1 = 501,
	e502_DungeonIn1 = 502,

	//==================

	e503_Dungeon_ouchA = 503,

	e504_Dungeon_ouchB = 504,

	//==================

	e505_Dungeon_IventStart = 505,

	e506_Dungeon_IventPlay1 = 506,

	/// <summary>
	/// Set to 599 so that it sorts just below the 600 and 601 battle starts.
	/// </summary>
	e599_BattleStart_Ivent = 599,

	//==================
	e600_BattleStart_BurialChamber = 600,

	e601_BattleStart_RandomEncount = 601,

	//==================
	e602_BattleYuukouteki = 602,

	e603_BattleComandSel1 = 603,
	e604_BattleComandSel1_1_1 = 604,
	e605_BattleComandSel1_2_1 = 605,
	e606_BattleComandSel1_2_2 = 606,
	e607_BattleComandSel1_4_1 = 607,
	e608_BattleComandSel1_4_2 = 608,

	e621_BattleAction1 = 621,

	e631_BattleExpGet = 631,

	//==================
	e701_AllCharaDead = 701,
}
