public static class Localization_MelriRo
{
	// The languages in ShopDesc's order.
	public enum LANGUAGE
	{
		english,
		german,
		french,
		spanish,
		italian,
		russian,
		chinese,
		korean,
		japanese,
		chinese_2
	}

	// This build's texts are written for simplified Chinese.
	public static LANGUAGE language = LANGUAGE.chinese_2;
}
