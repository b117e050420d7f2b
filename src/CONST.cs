public static class CONST
{
	// Row 0 buys level 1, row 1 level 2; columns are UPGRADE_ENTITY 0-6, then the sales: [7] all
	// plants to the top at 40 % off the 14 upgrades, [15] the artifact.
	public static int[] PRICE_PLANT = new int[] { 300, 500, 800, 1200, 1600, 2000, 2500, 21360, 900, 1500, 2400, 3600, 4800, 6000, 7500, 10000 };
	// In SPEC_TYPE order; [6] is five of each single charge at 40 % off.
	public static int[] PRICE_SPEC = new int[] { 100, 250, 150, 400, 200, 500, 1350 };
	// The five coin packs, ascending.
	public static int[] PRICE_COINS = new int[] { 1000, 2200, 6000, 13000, 30000 };
	public static int[] MEDAL_PRICE = new int[] { 10, 30, 60 };
	// Charges each powerup adds: 3 rows (First-Aid, Untouchable, Airstrike) of 7 powerups.
	public static int[] POWERUP_ADD_COUNT = new int[] { 1, 3, 0, 0, 0, 0, 5, 0, 0, 1, 3, 0, 0, 5, 0, 0, 0, 0, 1, 3, 5 };
	public static float CHARACTER_SIZE_MULTIPLIER = 1.0f;
}
