public static class MelriRo_Platform
{
	public static PLATFORM current = PLATFORM.ANDROID;
	public static string prefix = "com.example.game";
	public static string review_link = "https://store.example.com/app/com.example.game";
	// Level numbers (counted from 1) after which the review prompt is shown.
	public static int[] review_level_numbers = new int[] { 5, 15, 30 };
	// 0 the Twitter page, 1 the Facebook page, 2 the base address of the achievement pictures.
	public static string[] social_link = new string[]
	{
		"https://twitter.example.com/game",
		"https://facebook.example.com/game",
		"https://media.example.com/achievements/"
	};
}
