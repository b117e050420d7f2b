public static class Prefabs
{
	// The speech bubbles, set by the scene.
	public static BubleText[] bubleTexts;
}
