/// <summary>
/// Trap kinds numbered 0 to 7, and max becomes 8, the count.
/// </summary>
public enum eTreasureTrapA {
	e000_noTrap,
	e001_PoisonNeedle,
	e002_GasBome,
	e003_CrossbowBolt,
	e004_ExplodingBox,
	e005_Stunner,
	e006_MageBlaster,
	e007_PriestBlaster,
	max
}
