/// <summary>
/// One text in the ten languages, indexed by Localization_MelriRo.language.
/// </summary>
public class LocalizedText
{
	public string[] values = new string[10];

	public LocalizedText()
	{
	}

	public LocalizedText(string english, string german, string french, string spanish, string italian, string russian, string chinese, string korean, string japanese, string chinese_2)
	{
		this.values = new string[] { english, german, french, spanish, italian, russian, chinese, korean, japanese, chinese_2 };
	}
}
