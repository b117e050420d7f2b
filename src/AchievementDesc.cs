/// <summary>
/// Stores each achievement's text in ten languages, with a static list of three descriptions read
/// by achievement number. Each entry's position in the list, not its label comment, ties it to an
/// ACHIEVEMENT value, so a value above 2 falls outside the list.
/// </summary>
public class AchievementDesc
{
	// Ten languages, in LocalizedText's order; each is "caption\nline\nline".
	public string[] description;

	public AchievementDesc(string english, string german, string french, string spanish, string italian, string russian, string chinese, string korean, string japanese, string chinese_2)
	{
		// The argument order sets the index, so description[9] holds the chinese_2 text, the
		// language Localization_MelriRo starts with; this order must match LANGUAGE for an index
		// by language to pick the right text.
		description = new string[] { english, german, french, spanish, italian, russian, chinese, korean, japanese, chinese_2 };
	}

	// Indexed by ACHIEVEMENT.
	public static AchievementDesc[] list = new AchievementDesc[]
	{
		// FIRST_BLOOD
		new AchievementDesc("First Blood\nDefeat your\nfirst zombie", "Erstes Blut\nBesiege deinen\nersten Zombie", "Premier sang\nÉliminez votre\npremier zombie", "Primera sangre\nDerrota a tu\nprimer zombi", "Primo sangue\nSconfiggi il tuo\nprimo zombie", "Первая кровь\nПобедите своего\nпервого зомби", "第一滴血\n消滅你的\n第一隻殭屍", "첫 처치\n첫 번째 좀비를\n물리치세요", "ファーストブラッド\n最初のゾンビを\n倒そう", "第一滴血\n消灭你的\n第一只僵尸"),
		// COINS_100
		new AchievementDesc("Coin Collector\nCollect 100\ncoins", "Reiche Ernte\nSammle 100\nMünzen", "Belle récolte\nRécoltez 100\npièces", "Buena cosecha\nRecoge 100\nmonedas", "Ricco raccolto\nRaccogli 100\nmonete", "Богатый урожай\nСоберите 100\nмонет", "大豐收\n收集\n100枚金幣", "풍성한 수확\n코인 100개를\n모으세요", "大収穫\nコインを100枚\n集めよう", "大丰收\n收集\n100枚金币"),
		// UNTOUCHABLE
		new AchievementDesc("Untouchable\nWin a level without\nlosing a plant", "Unantastbar\nGewinne ein Level,\nohne eine Pflanze zu verlieren", "Intouchable\nGagnez un niveau\nsans perdre de plante", "Intocable\nGana un nivel\nsin perder plantas", "Intoccabile\nVinci un livello\nsenza perdere piante", "Неприкасаемый\nПройдите уровень,\nне потеряв растений", "毫髮無傷\n不損失任何植物\n通過一關", "무적\n식물을 잃지 않고\n레벨을 클리어하세요", "無傷の守り\n植物を失わずに\nレベルをクリアしよう", "毫发无伤\n不损失任何植物\n通过一关")
	};
}
