using System;

/// <summary>
/// Describes one shop offer: an icon slot, a price or button label, a description in each of ten
/// languages, and a localized title. The static list holds the full catalogue.
/// </summary>
public class ShopDesc
{
    public int iconIndex;
    /// <summary>
    /// This array always has 10 entries, indexed by language as set up in the constructor.
    /// </summary>
    public string[] description;

    /// <summary>
    /// Both constructors end up assigning price, so this string.Empty default is always
    /// overwritten, even when the value passed in is null.
    /// </summary>
    public string price = string.Empty;
    /// <summary>
    /// May be an empty LocalizedText when the offer has no separate title.
    /// </summary>
    public LocalizedText offerName;

    public ShopDesc(int iconIndex, string price, string english, string german, string french, string spanish, string italian, string russian, string chinese, string korean, string japanese, string chinese_2, LocalizedText offerName)
    {
        this.iconIndex = iconIndex;
        this.price = price;
        // The array position is the language index, in this order: 0 English, 1 German, 2 French,
        // 3 Spanish, 4 Italian, 5 Russian, 6 chinese, 7 Korean, 8 Japanese, 9 chinese_2. The
        // LocalizedText titles in the list are written in the same order.
        this.description = new string[]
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
        };
        this.offerName = offerName;
    }
    /// <summary>
    /// This overload takes no separate last language and reuses the chinese argument for that slot.
    /// Slots 6 and 9 of description then hold the same string.
    /// </summary>
    public ShopDesc(int iconIndex, string price, string english, string german, string french, string spanish, string italian, string russian, string chinese, string korean, string japanese, LocalizedText offerName) : this(iconIndex, price, english, german, french, spanish, italian,  russian, chinese, korean, japanese, chinese, offerName)
    {
    }

    /// <summary>
    /// The whole catalogue is built once, when the type is first touched. Every price and label
    /// below is turned into a string at that moment. If CONST.PRICE_PLANT, CONST.PRICE_SPEC,
    /// CONST.PRICE_COINS or CONST.MEDAL_PRICE change later, or the language behind
    /// LocalizedTexts.GetValue changes, these entries keep the old text until the domain reloads.
    /// </summary>
    public static ShopDesc[] list = new ShopDesc[]
    {
        new ShopDesc(
            0,
            CONST.PRICE_PLANT[(int) GamePlant.SUNFLOWER].ToString(),
            "Sunflower\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Sonnenblume\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Tournesol\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Girasol\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Girasole\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Подсолнух\nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "向日葵\n升级级别 2\n新裝備\n損害增加。",
            "해바라기\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "ヒマワリ\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "向日葵\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Colonel Sunflower",
                "Oberst Sonnenblume",
                "Colonel Tournesol",
                "Coronel Girasol",
                "Colonnello Girasole",
                "Полковник Подсолнух",
                "上校向日葵",
                "해바라기 대령",
                "ヒマワリ大佐",
                "上校向日葵"
            )
        ),
        new ShopDesc(
            0,
            CONST.PRICE_PLANT[(int) GamePlant.SUNFLOWER_2].ToString(),
            "Sunflower\nUpgrade Level 3\n- New ability \"Ricochet\"\n- New equipment item",
            "Sonnenblume\nLevel 3 upgraden\n- Neue Fertigkeit: \"Querschläger\"\n- Neue Ausrüstung",
            "Tournesol\nNiveau de mise à jour 3\n- Nouvelle compétence \"Ricochet\"\n- Nouvel équipement",
            "Girasol\nActualizar al nivel 3\n- Nueva habilidad \"Rebote\"\n- Nuevo equipamiento",
            "Girasole\nAggiornamento Livello 3\n- Nuova abilità \"Rimbalzo\"\n- Nuovo oggetto equipaggiamento",
            "Подсолнух\nУлучшение 3 уровня\n- Новая способность \"Рикошет\"\n- Новая экипировка",
            "向日葵\n升级级别 3\n新能力「跳飛」\n新裝備",
            "해바라기\n업그레이드 레벨 3\n새로운 능력 \"물수제비뜨기\"\n새로운 장비",
            "ヒマワリ\nアップグレードレベル 3\n新しい能力「跳弾」\n新しい装備品",
            "向日葵\n升级级别 3\n新能力「跳飞」\n新装备",
            new LocalizedText
            (
                "Patron Sunflower",
                "Chef Sonnenblume",
                "Patron Tournesol",
                "Patrón Girasol",
                "Capo Girasole",
                "Патрон Подсолнух",
                "守護神向日葵",
                "해바라기 패트런 ",
                "ヒマワリ後援者",
                "向日葵守护神"
            )
        ),
        new ShopDesc(
            1,
            CONST.PRICE_PLANT[(int) GamePlant.TOMATO].ToString(),
            "Tomato\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Tomate\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Tomate\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Tomate\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Pomodoro\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Помидор\nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "番茄\n升级级别 2\n新裝備\n損害增加。",
            "토마토\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "トマト\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "番茄\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Senior Private Tomato",
                "Obergefreiten Tomate",
                "Soldat supérieur Tomate",
                "Soldado mayor Tomate",
                "Soldato anziano Pomodoro",
                "Старший рядовой Помидор",
                "一等兵番茄",
                "토마토 병장 ",
                "上級トマト兵士",
                "番茄一等兵"
            )
        ),
        new ShopDesc(
            1,
            CONST.PRICE_PLANT[(int) GamePlant.TOMATO_2].ToString(),
            "Tomato\nUpgrade Level 3\n- New ability \"Stunning\"\n- New equipment item",
            "Tomate\nLevel 3 upgraden\n- Neue Fertigkeit: \"Betäubung\"\n- Neue Ausrüstung",
            "Tomate\nNiveau de mise à jour 3\n- Nouvelle compétence \"Étourdissement\"\n- Nouvel équipement",
            "Tomate\nActualizar al nivel 3\n- Nueva habilidad \"Desconcierto\"\n- Nuevo equipamiento",
            "Pomodoro\nAggiornamento Livello 3\n- Nuova abilità \"Tramortimento\"\n- Nuovo oggetto equipaggiamento",
            "Помидор\nУлучшение 3 уровня\n- Новая способность \"Оглушение\"\n- Новая экипировка",
            "番茄\n升级级别 3\n新能力「驚嚇彈」\n新裝備",
            "토마토\n업그레이드 레벨 3\n새로운 능력 \"기절\"\n새로운 장비",
            "トマト\nアップグレードレベル 3\n新しい能力「びっくり」\n新しい装備品",
            "番茄\n升级级别 3\n新能力「惊吓弹」\n新装备",
            new LocalizedText
            (
                "Legionnaire Tomato",
                "Legionär Tomate",
                "Légionnaire Tomate",
                "Legionario Tomate",
                "Legionario Pomodoro",
                "Легионер Помидор",
                "軍團兵番茄",
                "토마토 군단병",
                "トマト外国人部隊兵士",
                "军团番茄兵"
            )
        ),
        new ShopDesc(
            2,
            CONST.PRICE_PLANT[(int) GamePlant.PUMPKIN].ToString(),
            "Pumpkin\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Kürbis\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Citrouille\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Calabaza\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Zucca\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Тыква \nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "南瓜\n升级级别 2\n新裝備\n損害增加。",
            "호박\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "カボチャ\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "南瓜\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Senior Engineer Pumpkin",
                "Ober-Techniker Kürbis",
                "Ingénieur supérieur Citrouille",
                "Ingeniero mayor Calabaza",
                "Ingegnere anziano Zucca",
                "Старший инженер Тыква",
                "高級工兵南瓜",
                "호박 선임 공병",
                "上級カボチャ技術者",
                "高级南瓜工兵"
            )
        ),
        new ShopDesc(
            2,
            CONST.PRICE_PLANT[(int) GamePlant.PUMPKIN_2].ToString(),
            "Pumpkin\nUpgrade Level 3\n- New ability \"Lusty Pumpkin\"\n- New equipment item",
            "Kürbis\nLevel 3 upgraden\n- Neue Fertigkeit: \"Kräftiger Kürbis\"\n- Neue Ausrüstung",
            "Citrouille\nNiveau de mise à jour 3\n- Nouvelle compétence \"Citrouille\"\n- Nouvel équipement",
            "Calabaza\nActualizar al nivel 3\n- Nueva habilidad \"Calabaza fuerte\"\n- Nuevo equipamiento",
            "Zucca\nAggiornamento Livello 3\n- Nuova abilità \"Zucca vigorosa\"\n- Nuovo oggetto equipaggiamento",
            "Тыква \nУлучшение 3 уровня\n- Новая способность \"Ядреная тыква\"\n- Новая экипировка",
            "南瓜\n升级级别 3\n新能力「勁爆的南瓜」\n新裝備",
            "호박\n업그레이드 레벨 3\n새로운 능력 \"잘 자란 호박\"\n새로운 장비",
            "カボチャ\nアップグレードレベル 3\n新しい能力「元気なカボチャ」\n新しい装備品",
            "南瓜\n升级级别 3\n新能力「劲爆的南瓜」\n新装备",
            new LocalizedText
            (
                "Legionnaire Pumpkin",
                "Legionär Kürbis",
                "Légionnaire Citrouille",
                "Legionario Calabaza",
                "Legionario Zucca",
                "Легионер Тыква",
                "軍團兵南瓜",
                "호박 군단병",
                "カボチャ外国人部隊兵士",
                "军团南瓜兵"
            )
        ),
        new ShopDesc(
            3,
            CONST.PRICE_PLANT[(int) GamePlant.PEASHOOTER].ToString(),
            "Peas\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Erbse\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Petit pois\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Guisante\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Pisello\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Горох\nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "豌豆\n升级级别 2\n新裝備\n損害增加。",
            "완두콩\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "エンドウ\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "豌豆\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Major Peas",
                "Major Erbse",
                "Général Petit pois",
                "Comandante Guisante",
                "Comandante Pisello",
                "Майор Горох",
                "少校豌豆",
                "완두콩 소령",
                "エンドウ少佐",
                "豌豆少校"
            )
        ),
        new ShopDesc(
            3,
            CONST.PRICE_PLANT[(int) GamePlant.PEASHOOTER_2].ToString(),
            "Peas\nUpgrade Level 3\n- New ability \"Ricochet\"\n- New equipment item",
            "Erbse\nLevel 3 upgraden\n- Neue Fertigkeit: \"Querschläger\"\n- Neue Ausrüstung",
            "Petit pois\nNiveau de mise à jour 3\n- Nouvelle compétence \"Ricochet\"\n- Nouvel équipement",
            "Guisante\nActualizar al nivel 3\n- Nueva habilidad \"Rebote\"\n- Nuevo equipamiento",
            "Pisello\nAggiornamento Livello 3\n- Nuova abilità \"Rimbalzo\"\n- Nuovo oggetto equipaggiamento",
            "Горох\nУлучшение 3 уровня\n- Новая способность \"Рикошет\"\n- Новая экипировка",
            "豌豆\n升级级别 3\n新能力「跳飛」\n新裝備",
            "완두콩\n업그레이드 레벨 3\n새로운 능력 \"물수제비뜨기\"\n새로운 장비",
            "エンドウ\nアップグレードレベル 3\n新しい能力「跳弾」\n新しい装備品",
            "豌豆\n升级级别 3\n新能力「跳飞」\n新装备",
            new LocalizedText
            (
                "Patron Peas",
                "Chef Erbse",
                "Patron Petit pois",
                "Patrón Guisante",
                "Capo Pisello",
                "Патрон Горох",
                "守護神豌豆",
                "완두콩 패트런",
                "エンドウ後援者",
                "豌豆守护神"
            )
        ),
        new ShopDesc(
            4,
            CONST.PRICE_PLANT[(int) GamePlant.CUCUMBER].ToString(),
            "Cucumber\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Gurke\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Concombre\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Pepino\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Cetriolo\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Огурец\nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "黃瓜\n升级级别 2\n新裝備\n損害增加。",
            "오이\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "キュウリ\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "黄瓜\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Senior Bombardier Cucumber",
                "Ober-Bombenschützen Gurke",
                "Bombardier supérieur Concombre",
                "Bombardero mayor Pepino",
                "Bombardiere anziano Cetriolo",
                "Старший Бомбардир Огурец",
                "高級投彈手黃瓜",
                "오이 선임 폭격수 ",
                "上級キュウリ爆撃手",
                "黄瓜高级投弹手"
            )
        ),
        new ShopDesc(
            4,
            CONST.PRICE_PLANT[(int) GamePlant.CUCUMBER_2].ToString(),
            "Cucumber\nUpgrade Level 3\n- New ability \"Stunning\"\n- New equipment item",
            "Gurke\nLevel 3 upgraden\n- Neue Fertigkeit: \"Betäubung\"\n- Neue Ausrüstung",
            "Concombre\nNiveau de mise à jour 3\n- Nouvelle compétence \"Étourdissement\"\n- Nouvel équipement",
            "Pepino\nActualizar al nivel 3\n- Nueva habilidad \"Desconcierto\"\n- Nuevo equipamiento",
            "Cetriolo\nAggiornamento Livello 3\n- Nuova abilità \"Tramortimento\"\n- Nuovo oggetto equipaggiamento",
            "Огурец\nУлучшение 3 уровня\n- Новая способность \"Оглушение\"\n- Новая экипировка",
            "黃瓜\n升级级别 3\n新能力「驚嚇彈」\n新裝備",
            "오이\n업그레이드 레벨 3\n새로운 능력 \"기절\"\n새로운 장비",
            "キュウリ\nアップグレードレベル 3\n新しい能力「びっくり」\n新しい装備品",
            "黄瓜\n升级级别 3\n新能力「惊吓彈」\n新装备",
            new LocalizedText
            (
                "Legionnaire Cucumber",
                "Legionär Gurke",
                "Légionnaire Concombre",
                "Legionario Pepino",
                "Legionario Cetriolo",
                "Легионер Огурец",
                "軍團兵黃瓜",
                "오이 군단병",
                "キュウリ外国人部隊兵士",
                "军团黄瓜兵"
            )
        ),
        new ShopDesc(
            5,
            CONST.PRICE_PLANT[(int) GamePlant.CORN].ToString(),
            "Corn\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Mais\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Maïs\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Maíz\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Mais\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Кукуруза\nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "玉米\n升级级别 2\n新裝備\n損害增加。",
            "옥수수\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "トウモロコシ\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "玉米\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Senior Cannoneer Corn",
                "Oberkanonier Mais",
                "Canonnier supérieur Maïs",
                "Artillero mayor Maíz",
                "Cannoniere anziano Mais",
                "Старший артиллерист Кукуруза",
                "高級炮兵玉米",
                "옥수수 선임 포병",
                "上級トウモロコシ砲手",
                "高级玉米炮兵"
            )
        ),
        new ShopDesc(
            5,
            CONST.PRICE_PLANT[(int) GamePlant.CORN_2].ToString(),
            "Corn\nUpgrade Level 3\n- New ability \"Lusty Corn\"\n- New equipment item",
            "Mais\nLevel 3 upgraden\n- Neue Fertigkeit: \"Kräftiger Mais\"\n- Neue Ausrüstung",
            "Maïs\nNiveau de mise à jour 3\n- Nouvelle compétence \"Maïs vigoureux\"\n- Nouvel équipement",
            "Maíz\nActualizar al nivel 3\n- Nueva habilidad \"Maíz fuerte\"\n- Nuevo equipamiento",
            "Mais\nAggiornamento Livello 3\n- Nuova abilità \"Mais vigoroso\"\n- Nuovo oggetto equipaggiamento",
            "Кукуруза\nУлучшение 3 уровня\n- Новая способность \"Ядреный кукуруз\"\n- Новая экипировка",
            "玉米\n升级级别 3\n新能力「勁爆的玉米」\n新裝備",
            "옥수수\n업그레이드 레벨 3\n새로운 능력 \"잘 자란 옥수수\"\n새로운 장비",
            "トウモロコシ\nアップグレードレベル 3\n新しい能力「元気なトウモロコシ」\n新しい装備品",
            "玉米\n升级级别 3\n新能力「劲爆的玉米」\n新装备",
            new LocalizedText
            (
                "Legionnaire Corn",
                "Legionär Mais",
                "Légionnaire Maïs",
                "Legionario Maíz",
                "Legionario Mais",
                "Легионер Кукуруза",
                "軍團兵玉米",
                "옥수수 군단병",
                "トウモロコシ外国人部隊兵士",
                "军团玉米兵"
            )
        ),
        new ShopDesc(
            6,
            CONST.PRICE_PLANT[(int) GamePlant.PEPPER].ToString(),
            "Pepper\nUpgrade Level 2\n- Damage increase\n- New equipment item",
            "Paprika\nLevel 2 upgraden\n- Schaden erhöht\n- Neue Ausrüstung",
            "Poivron\nNiveau de mise à jour 2\n- Dégâts accrus\n- Nouvel équipement",
            "Pimiento\nActualizar al nivel 2\n- Aumento de daños\n- Nuevo equipamiento",
            "Pepe\nAggiornamento Livello 2\n- Aumento danno\n- Nuovo oggetto equipaggiamento",
            "Перец\nУлучшение 2 уровня\n- Новая экипировка\n- Увеличен урон",
            "辣椒\n升级级别 2\n新裝備\n損害增加。",
            "피망\n업그레이드 레벨 2\n새로운 장비\n피해가 증가합니다.",
            "トウガラシ\nアップグレードレベル 2\n新しい装備品\nダメージが増える。",
            "辣椒\n升级级别 2\n新装备\n损害增加。",
            new LocalizedText
            (
                "Senior Pyrotechnist Pepper",
                "Ober-Pyrotechniker Paprika",
                "Pyrotechnicien supérieur Piment",
                "Pirotécnico mayor Pimienta",
                "Pirotecnico anziano Pepe",
                "Старший пиротехник Перец",
                "高級煙火兵辣椒",
                "피망 선임 발사병",
                "上級トウガラシ火薬技術者",
                "辣椒火药师"
            )
        ),
        new ShopDesc(
            6,
            CONST.PRICE_PLANT[(int) GamePlant.PEPPER_2].ToString(),
            "Pepper\nUpgrade Level 3\n- New ability \"Napalm\"\n- New equipment item",
            "Paprika\nLevel 3 upgraden\n- Neue Fertigkeit: \"Napalm\"\n- Neue Ausrüstung",
            "Poivron\nNiveau de mise à jour 3\n- Nouvelle compétence \"Napalm\"\n- Nouvel équipement",
            "Pimiento\nActualizar al nivel 3\n- Nueva habilidad \"Napalm\"\n- Nuevo equipamiento",
            "Pepe\nAggiornamento Livello 3\n- Nuova abilità \"Napalm\"\n- Nuovo oggetto equipaggiamento",
            "Перец\nУлучшение 3 уровня\n- Новая способность \"Языки пламени\"\n- Новая экипировка",
            "辣椒\n升级级别 3\n新能力「凝固汽油彈」\n新裝備",
            "피망\n업그레이드 레벨 3\n새로운 능력 \"네이팜\"\n새로운 장비",
            "トウガラシ\nアップグレードレベル 3\n新しい能力「ナパーム」\n新しい装備品",
            "辣椒\n升级级别 3\n新能力「凝固汽油弹」\n新装备",
            new LocalizedText
            (
                "Legionnaire Pepper",
                "Legionär Paprika",
                "Légionnaire Piment",
                "Legionario Pimienta",
                "Legionario Pepe",
                "Легионер Перец",
                "軍兵團辣椒",
                "피망 군단병",
                "トウガラシ兵士",
                "军团辣椒兵"
            )
        ),
        new ShopDesc(
            0,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.SPEAD_FERTILIZE].ToString(),
            "First-Aid\nBuy 1 charge\n- Replenishment of seed sacks",
            "Erste Hilfe\n1 Ladung kaufen\n- Auffüllung der Saatgut-Säcke",
            "Premiers soins\nAcheter 1 charge\n- Remplissage des sacs de graines",
            "Primeros auxilios\nCompra 1 carga\n- Reabastecimiento de sacos de semillas",
            "Kit medico\nCompra 1 carica\n- Rifornimento dei sacchi di semi",
            "Первая помощь\nКупить 1 заряд\n- Пополнение мешков с семенами",
            "急救\n購買 1 個補充包\n補充種子袋",
            "응급 처치\n차지 1개 구매\n씨앗 자루 보충",
            "応急手当\n1チャージ購入\n種の袋の補給",
            "急救\n购买1个物资\n补充种子袋",
            new LocalizedText
            (
                "First-Aid",
                "Erste Hilfe",
                "Premiers soins",
                "Primeros auxilios",
                "Kit medico",
                "Первая помощь",
                "急救",
                "응급 처치",
                "応急手当",
                "急救"
            )
        ),
        new ShopDesc(
            1,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.SPEAD_FERTILIZE_3].ToString(),
            "First-Aid\nBuy 3 charges\n- Replenishment of seed sacks",
            "Erste Hilfe\n3 Ladungen kaufen\n- Auffüllung der Saatgut-Säcke",
            "Premiers soins\nAcheter 3 charges\n- Remplissage des sacs de graines",
            "Primeros auxilios\nCompra 3 cargas\n- Reabastecimiento de sacos de semillas",
            "Kit medico\nCompra 3 cariche\n- Rifornimento dei sacchi di semi",
            "Первая помощь\nКупить 3 заряда\n- Пополнение мешков с семенами",
            "急救\n購買 3 個補充包\n補充種子袋",
            "응급 처치\n차지 3개 구매\n씨앗 자루 보충",
            "応急手当\n3チャージ購入\n種の袋の補給",
            "急救\n购买3个物资\n补充种子袋",
            new LocalizedText
            (
                "First-Aid",
                "Erste Hilfe",
                "Premiers soins",
                "Primeros auxilios",
                "Kit medico",
                "Первая помощь",
                "急救",
                "응급 처치",
                "応急手当",
                "急救"
            )
        ),
        new ShopDesc(
            3,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.UNTOUCHABLE].ToString(),
            "Untouchable\nBuy 1 charge\n- Slowdown or stoppage of all zombies",
            "Unberührbarkeit\n1 Ladung kaufen\n- Verlangsamen oder Stoppen aller\n  Zombies",
            "Intouchable\nAcheter 1 charge\n- Ralentissement ou arrêt de tous les\n  zombies",
            "Intocable\nCompra 1 carga\n- Ralentiza o detiene a todos los zombis",
            "Intoccabile\nCompra 1 carica\n- Rallentamento o arresto di tutti gli\n  zombi",
            "Неприкасаемый\nКупить 1 заряд\n- Замедление или остановка всех зомби",
            "不可觸及\n購買 1 個補充包\n讓所有僵尸減速或停止運動",
            "무적\n차지 1개 구매\n모든 좀비 속도의 저하 또는 정지",
            "アンタッチャブル\n1チャージ購入\n全てのゾンビを減速または停止させる",
            "不可触及\n购买1个物资\n让所有僵尸减速或停止运动",
            new LocalizedText
            (
                "Untouchable",
                "Unberührbarkeit",
                "Intouchable",
                "Intocable",
                "Intoccabile",
                "Неприкасаемый",
                "不可觸及",
                "무적",
                "アンタッチャブル",
                "不可触及"
            )
        ),
        new ShopDesc(
            4,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.UNTOUCHABLE_3].ToString(),
            "Untouchable\nBuy 3 charges\n- Slowdown or stoppage of all zombies",
            "Unberührbarkeit\n3 Ladungen kaufen\n- Verlangsamen oder Stoppen aller\n  Zombies",
            "Intouchable\nAcheter 3 charges\n- Ralentissement ou arrêt de tous les\n  zombies",
            "Intocable\nCompra 3 cargas\n- Ralentiza o detiene a todos los zombis",
            "Intoccabile\nCompra 3 cariche\n- Rallentamento o arresto di tutti gli\n  zombi",
            "Неприкасаемый\nКупить 3 заряда\n- Замедление или остановка всех зомби",
            "不可觸及\n購買 3 個補充包\n讓所有僵尸減速或停止運動",
            "무적\n차지 3개 구매\n모든 좀비 속도의 저하 또는 정지",
            "アンタッチャブル\n3チャージ購入\n全てのゾンビを減速または停止させる",
            "不可触及\n购买3个物资\n让所有僵尸减速或停止运动",
            new LocalizedText
            (
                "Untouchable",
                "Unberührbarkeit",
                "Intouchable",
                "Intocable",
                "Intoccabile",
                "Неприкасаемый",
                "不可觸及",
                "무적",
                "アンタッチャブル",
                "不可触及"
            )
        ),
        new ShopDesc(
            6,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.EXCLAMATION_MARK].ToString(),
            "Airstrike\nBuy 1 charge\n- Elimination of all zombies",
            "Bombardierung\n1 Ladung kaufen\n- Vernichtung aller Zombies",
            "Attaque aérienne\nAcheter 1 charge\n- Extermination des zombies",
            "Ataque aéreo\nCompra 1 carga\n- Eliminación de todos los zombis",
            "Attacco aereo\nCompra 1 carica\n- Eliminazione di tutti gli zombi",
            "Воздушный удар\nКупить 1 заряд\n- Уничтожение всех зомби",
            "空襲\n購買 1 個補充包\n消滅所有僵尸",
            "공습\n차지 1개 구매\n모든 좀비 제거",
            "空襲\n1チャージ購入\n全てのゾンビを排除",
            "空袭\n购买1个物资\n消灭所有僵尸",
            new LocalizedText
            (
                "Airstrike",
                "Bombardierung",
                "Attaque aérienne",
                "Ataque aéreo",
                "Attacco aereo",
                "Воздушный удар",
                "空襲",
                "공습",
                "空襲",
                "空袭"
            )
        ),
        new ShopDesc(
            7,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.EXCLAMATION_MARK_3].ToString(),
            "Airstrike\nBuy 3 charges\n- Elimination of all zombies",
            "Bombardierung\n3 Ladungen kaufen\n- Vernichtung aller Zombies",
            "Attaque aérienne\nAcheter 3 charges\n- Extermination des zombies",
            "Ataque aéreo\nCompra 3 cargas\n- Eliminación de todos los zombis",
            "Attacco aereo\nCompra 3 cariche\n- Eliminazione di tutti gli zombi",
            "Воздушный удар\nКупить 3 заряда\n- Уничтожение всех зомби",
            "空襲\n購買 3 個補充包\n消滅所有僵尸",
            "공습\n차지 3개 구매\n모든 좀비 제거",
            "空襲\n3チャージ購入\n全てのゾンビを排除",
            "空袭\n购买3个物资\n消灭所有僵尸",
            new LocalizedText
            (
                "Airstrike",
                "Bombardierung",
                "Attaque aérienne",
                "¡Ataque aéreo",
                "Attacco aereo",
                "Воздушный удар",
                "空襲",
                "공습",
                "空襲",
                "空袭"
            )
        ),
        new ShopDesc(
            7,
            CONST.PRICE_SPEC[(int) SPEC_TYPE.BOX_WITH_HELP].ToString(),
            "Sale\n40% discount\n- 5 charges of \"First-Aid\"\n- 5 charges of \"Untouchable\"\n- 5 charges of \"Airstrike\"",
            "Angebot\nRabatt 40%\n- 5 ladungen \"Erste Hilfe\"\n- 5 ladungen \"Unberührbarkeit\"\n- 5 ladungen \"Bombardierung\"",
            "Promo\n40 % de remise\n- 5 charges \"Premiers soins\"\n- 5 charges \"Intouchable\"\n- 5 charges \"Attaque aérienne\"",
            "Oferta\n40% de descuento\n- 5 cargas \"Primeros auxilios\"\n- 5 cargas \"Intocable\"\n- 5 cargas \"Ataque aéreo\"",
            "Offerta\nSconto 40%\n- 5 cariche \"Kit medico\"\n- 5 cariche \"Intoccabile\"\n- 5 cariche \"Attacco aereo\"",
            "Распродажа\nСкидка 40%\n- 5 зарядов \"Первой помощи\"\n- 5 зарядов \"Неприкасаемого\"\n- 5 зарядов \"Воздушного удара\"",
            "促銷\n40% 折扣 \n- 5发额外\"急救\"\n- 5发额外\"不可触及\"\n- 5发额外\"空袭\"",
            "판매\n40% 할인\n- \"응급처치\" 5개 차지 \n- \"무적\" 5개 차지 \n- \"공습\" 5개 차지 ",
            "セール\n40%割引 \n- \"応急手当\"5回分\n- \"アンタッチャブル\"5回分\n- \"空襲\"5回分",
            "促销\n40% 折扣\n- 5发额外\"急救\"\n- 5发额外\"不可触及\"\n- 5发额外\"空袭\"",
            new LocalizedText
            (
                "Sale",
                "Angebot",
                "Promo",
                "Oferta",
                "Offerta",
                "Распродажа",
                "促銷",
                "판매",
                "セール",
                "促销"
            )
        ),        
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Handful of coins\nBuy " + CONST.PRICE_COINS[(int) 0].ToString() + " coins",
            "Handvoll Münzen\nKaufen " + CONST.PRICE_COINS[(int) 0].ToString() + " münzen",
            "Poignée de pièces\nAcheter " + CONST.PRICE_COINS[(int) 0].ToString() + " pièces",
            "Puñado\nComprar " + CONST.PRICE_COINS[(int) 0].ToString() + " monedas",
            "Manciata di monete\nComprare " + CONST.PRICE_COINS[(int) 0].ToString() + " monete",
            "Горстка монет\nКупить " + CONST.PRICE_COINS[(int) 0].ToString() + " монет",
            "一把金幣\n購買 " + CONST.PRICE_COINS[(int) 0].ToString()  + " 金幣",
            "코인 한 움큼\n" + CONST.PRICE_COINS[(int) 0].ToString() + " 구매 동전",
            "ひと握りのコイン\n" + CONST.PRICE_COINS[(int) 0].ToString() + "コインを買う",
            "一把金币\n购买 " + CONST.PRICE_COINS[(int) 0].ToString() + " 金币",
            new LocalizedText()
        ),
        new ShopDesc(
            1,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Pouch of coins\nBuy " + CONST.PRICE_COINS[(int) 1].ToString() + " coins",
            "Beutel Münzen\nKaufen " + CONST.PRICE_COINS[(int) 1].ToString() + " münzen",
            "Bourse de pièces\nAcheter " + CONST.PRICE_COINS[(int) 1].ToString() + " pièces",
            "Bolsa de monedas\nComprar " + CONST.PRICE_COINS[(int) 1].ToString() + " monedas",
            "Sacco di monete\nComprare " + CONST.PRICE_COINS[(int) 1].ToString() + " monete",
            "Мешочек\nКупить " + CONST.PRICE_COINS[(int) 1].ToString() + " монет",
            "一袋金幣\n購買 " + CONST.PRICE_COINS[(int) 1].ToString() + " 金幣",
            "코인 한 주머니\n" + CONST.PRICE_COINS[(int) 1].ToString() + " 구매 동전",
            "袋入りのコイン\n" + CONST.PRICE_COINS[(int) 1].ToString() + "コインを買う",
            "一袋金币\n购买 " + CONST.PRICE_COINS[(int) 1].ToString() + " 金币",
            new LocalizedText()
        ),
        new ShopDesc(
            2,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Pot of coins\nBuy " + CONST.PRICE_COINS[(int) 2].ToString() + " coins",
            "Topf Münzen\nKaufen " + CONST.PRICE_COINS[(int) 2].ToString() + " münzen",
            "Pot de pièces\nAcheter " + CONST.PRICE_COINS[(int) 2].ToString() + " pièces",
            "Olla de monedas\nComprar " + CONST.PRICE_COINS[(int) 2].ToString() + " monedas",
            "Pentola di monete\nComprare " + CONST.PRICE_COINS[(int) 2].ToString() + " monete",
            "Горшок\nКупить " + CONST.PRICE_COINS[(int) 2].ToString() + " монет",
            "一罐金幣\n購買 " + CONST.PRICE_COINS[(int) 2].ToString() + " 金幣",
            "코인 한 단지\n" + CONST.PRICE_COINS[(int) 2].ToString() + " 구매 동전",
            "鍋入りのコイン\n" + CONST.PRICE_COINS[(int) 2].ToString() + "コインを買う",
            "一罐金币\n购买 " + CONST.PRICE_COINS[(int) 2].ToString() + " 金币",
            new LocalizedText()
        ),
        new ShopDesc(
            3,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Chest of coins\nBuy " + CONST.PRICE_COINS[(int) 3].ToString() + " coins",
            "Truhe Münzen\nKaufen " + CONST.PRICE_COINS[(int) 3].ToString() + " münzen",
            "Coffre de pièces\nAcheter " + CONST.PRICE_COINS[(int) 3].ToString() + " pièces",
            "Cofre de monedas\nComprar " + CONST.PRICE_COINS[(int) 3].ToString() + " monedas",
            "Forziere di monete\nComprare " + CONST.PRICE_COINS[(int) 3].ToString() + " monete",
            "Сундук\nКупить " + CONST.PRICE_COINS[(int) 3].ToString() + " монет",
            "一箱金幣\n購買 " + CONST.PRICE_COINS[(int) 3].ToString() + " 金幣",
            "코인 한 상자\n" + CONST.PRICE_COINS[(int) 3].ToString() + " 구매 동전",
            "箱入りのコイン\n" + CONST.PRICE_COINS[(int) 3].ToString() + "コインを買う",
            "一箱金币\n购买 " + CONST.PRICE_COINS[(int) 3].ToString() + " 金币",
            new LocalizedText()
        ),
        new ShopDesc(
            4,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Heap of coins\nBuy " + CONST.PRICE_COINS[(int) 4].ToString() + " coins",
            "Haufen Münzen\nKaufen " + CONST.PRICE_COINS[(int) 4].ToString() + " münzen",
            "Tas de pièces\nAcheter " + CONST.PRICE_COINS[(int) 4].ToString() + " pièces",
            "Tesoro\nComprar " + CONST.PRICE_COINS[(int) 4].ToString() + " monedas",
            "Mucchio di monete\nComprare " + CONST.PRICE_COINS[(int) 4].ToString() + " monete",
            "Гора монет\nКупить " + CONST.PRICE_COINS[(int) 4].ToString() + " монет",
            "一堆金幣\n購買 " + CONST.PRICE_COINS[(int) 4].ToString() + " 金幣",
            "코인 한 더미\n" + CONST.PRICE_COINS[(int) 4].ToString() + " 구매 동전",
            "コインの山\n" + CONST.PRICE_COINS[(int) 4].ToString() + "コインを買う",
            "一堆金币\n购买 " + CONST.PRICE_COINS[(int) 4].ToString() + " 金币",
            new LocalizedText()
        ),
        new ShopDesc(
            0,
            CONST.PRICE_PLANT[(int) GamePlant.FERTILIZE].ToString(),
            "Fertilizers\n40% discount\n- Upgrade all plants to the\n maximum level",
            "Dünger\nRabatt 40%\n- Alle Pflanzen bis zur maximalen\n Stufe upgraden",
            "Engrais\n40 % de remise\n- Mettre à jour l'ensemble des plantes\n au niveau maximum",
            "Fertilizantes\n40% de descuento \n- Actualizar todas las plantas\n al máximo nivel",
            "Fertilizzanti\nSconto 40%\n- Aggiorna tutte le piante\n al massimo livello",
            "Пучок растений\nСкидка 40%\n- Повысить все растения до\n максимального уровня",
            "肥料\n40% 折扣\n升级所有植物到最高级别",
            "비료\n40% 할인\n모든 식물들을 최대 레벨까지 업그레이드",
            "肥料\n40%割引 \n全ての植物を最大レベルまでアップグレード",
            "肥料\n40% 折扣\n升级所有植物到最高级别",            
            new LocalizedText
            (
                "Fertilizers",
                "Dünger",
                "Engrais",
                "Fertilizantes",
                "Fertilizzanti",
                "Пучок растений",
                "肥料",
                "비료",
                "肥料",
                "肥料"
            )
        ),
        new ShopDesc(
            1,
            CONST.PRICE_PLANT[(int) GamePlant.MAGNET_SHROOM].ToString(),
            "Artifact\nEndows with super strength\n- Increases the damage of all plants\n- Decreases the reloading time of all\n   plants",
            "Artefakt\nVerleiht Superstärke\n- Erhöht den Schaden aller Pflanzen\n- Verkürzt die Nachladezeit aller\n  Pflanzen",
            "Artefact\nOctroie la surpuissance\n- Augmente les dégâts de toutes les plantes\n- Réduit le temps de recharge de toutes\n  les plantes",
            "Artefacto\nDota de superfuerza\n- Aumenta el daño de todas las plantas\n- Disminuye el tiempo de recarga de\n  todas las plantas",
            "Manufatto\nFornisce super poteri\n- Aumenta il danno di tutte le piante\n- Diminuisce il tempo di ricarica delle\n  piante",
            "Артефакт\nНаделяет сверхсилой\n- Увеличивает урон всех растений\n- Уменьшает время перезарядки всех\n   растений",
            "文物\n賦予超能力\n提高所有植物的攻擊力\n減少所有植物的重新裝彈時間",
            "아티팩트\n수퍼 파워를 부여합니다.\n모든 식물의 파괴가 증가합니다.\n모든 식물의 재장전 시간이 감소합니다.",
            "人工遺物\nスーパーパワーを授けます\n全ての植物のダメージを増やします\n全ての植物の装弾時間を減らします",
            "文物\n赋予超能力\n提高所有植物的攻击力\n减少所有植物的重新装弹时间",            
            new LocalizedText
            (
                "Artifact",
                "Artefakt",
                "Artefact",
                "¡Artefacto",
                "Manufatto",
                "Артефакт",
                "文物",
                "아티팩트",
                "人工遺物",
                "文物"
            )
        ),
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Cache\nGet coins",
            "Versteck\nHol dir Münzen",
            "Cachette\nRecevoir des pièces",
            "Escondite\nConsigue monedas",
            "Nascondiglio\nOttieni monete",
            "Тайник\nПолучить монеты",
            "\n",
            "은닉처\n코인 얻기",
            "貯蔵庫\nコインを獲得する",
            "观看视频\n免费获得1000金币",            
            new LocalizedText()
        ),        
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Facebook\nLike us and get 400 coins!",
            "Facebook\nLike us und erhalte 400 Münzen!",
            "Facebook\nLike us et recevez 400 pièces!",
            "Facebook\nLike us y consigue 400 monedas!",
            "Facebook\nLike us e ottieni 400 monete!",
            "Facebook\nЛайкни нас и получи 400 монет!",
            "Facebook\nLike us and get 400 coins!",
            "Facebook\nLike us and get 400 coins!",
            "Facebook\nLike us and get 400 coins!",
            "Facebook\nLike us and get 400 coins!",
            
            new LocalizedText()
        ),        
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Twitter\nFollow us and get 400 coins!",
            "Twitter\nFollow us, erhalte 400 Münzen!",
            "Twitter\nFollow us, recevez 400 pièces!",
            "Twitter\nFollow us, consigue 400 monedas",
            "Twitter\nFollow us e ottieni 400 monete!",
            "Twitter\nПодпишись и получи 400 монет!",
            "Twitter\nFollow us and get 400 coins!",
            "Twitter\nFollow us and get 400 coins!",
            "Twitter\nFollow us and get 400 coins!",
            "Twitter\nFollow us and get 400 coins!",
            new LocalizedText()
        ),
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Handful of medals\nBuy " + CONST.MEDAL_PRICE[(int) 0].ToString() + " medals",
            "Eine Handvoll Medaillen\n " + CONST.MEDAL_PRICE[(int) 0].ToString() + " Medaillen kaufen",
            "Poignée de médailles\nAcheter " + CONST.MEDAL_PRICE[(int) 0].ToString() + " médailles",
            "Un puñado de medallas\nComprar " + CONST.MEDAL_PRICE[(int) 0].ToString() + " medallas",
            "Manciata di medaglie\nCompra " + CONST.MEDAL_PRICE[(int) 0].ToString() + " medaglie",
            "Горстка медалей\nКупить " + CONST.MEDAL_PRICE[(int) 0].ToString() + " медалей",
            "一把金牌 \n购买 " + CONST.MEDAL_PRICE[(int) 0].ToString() + " 个金牌",
            "한 움큼의 메달\n " + CONST.MEDAL_PRICE[(int) 0].ToString() + " 개의 메달 사기",
            "メダルひとつかみ\nメダルを買う" + CONST.MEDAL_PRICE[(int) 0].ToString() + " ",
            "一把金牌\n购买 " + CONST.MEDAL_PRICE[(int) 0].ToString() + " 个金牌",
            new LocalizedText()
        ),
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Loads of medals\nBuy " + CONST.MEDAL_PRICE[(int) 1].ToString() + " medals",
            "Bergeweise Medaillen\n " + CONST.MEDAL_PRICE[(int) 1].ToString() + " Medaillen kaufen",
            "Charges de médailles\nAcheter " + CONST.MEDAL_PRICE[(int) 1].ToString() + " médailles",
            "Un montón de medallas\nComprar " + CONST.MEDAL_PRICE[(int) 1].ToString() + " medallas",
            "Carichi di medaglie\nCompra " + CONST.MEDAL_PRICE[(int) 1].ToString() + " medaglie",
            "Куча медалей\nКупить " + CONST.MEDAL_PRICE[(int) 1].ToString() + " медалей",
            " \n " + CONST.MEDAL_PRICE[(int) 1].ToString() + " ",
            "수많은 메달\n " + CONST.MEDAL_PRICE[(int) 1].ToString() + " 개의 메달 사기",
            "メダルたくさん\nメダルを買う" + CONST.MEDAL_PRICE[(int) 1].ToString() + " ",
            "一堆堆金牌\n购买 " + CONST.MEDAL_PRICE[(int) 1].ToString() + " 个金牌",
            
            new LocalizedText()
        ),
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Box with medals\nBuy " + CONST.MEDAL_PRICE[(int) 2].ToString() + " medals",
            "Eine Schachtel Medaillen\n " + CONST.MEDAL_PRICE[(int) 2].ToString() + " Medaillen kaufen",
            "Boîte de médailles\nAcheter " + CONST.MEDAL_PRICE[(int) 2].ToString() + " médailles",
            "Caja con medallas\nComprar " + CONST.MEDAL_PRICE[(int) 2].ToString() + " medallas",
            "Scatola di medaglie\nCompra " + CONST.MEDAL_PRICE[(int) 2].ToString() + " medaglie",
            "Ящик медалей\nКупить " + CONST.MEDAL_PRICE[(int) 2].ToString() + " медалей",
            " \n " + CONST.MEDAL_PRICE[(int) 2].ToString() + " ",
            "한 박스의 메달\n " + CONST.MEDAL_PRICE[(int) 2].ToString() + " 개의 메달 사기",
            "箱入りメダル\nメダルを買う" + CONST.MEDAL_PRICE[(int) 2].ToString() + " ",
            "一箱子金牌\n购买 60 个金牌",
            new LocalizedText()
        ),        
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Restore purchases\nDouble Coins",
            "Wiederherstellen\nDoppelte Münzen",
            "Restaurez les achats\nPièces x 2",
            "Restaurar\nDoblar las monedas",
            "Ripristina acquisti\nRaddoppia monete",
            "Восстановить\nДвойные монеты",
            string.Empty,
            "구매 복구하기\n더블 코인",
            "購入情報の復元\nコイン2倍",
            "还原购买\n加倍钱币",
            new LocalizedText()
        ),
        new ShopDesc(
            0,
            LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON),
            "Double Coins\nDouble all coin pickups",
            "Doppelte Münzen\nVerdoppelt alle eingesammelten Münzen",
            "Pièces x 2\nDoublez le nombre de pièces ramassées",
            "Doblar las monedas\nDoblar todas las recogidas de monedas",
            "Raddoppia monete\nRaddoppia tutte le monete che raccogli",
            "Двойные монеты\nПолучать в 2 раза больше монет",
            string.Empty,
            "더블 코인\n모든 코인 획득 시 두 배가 됨",
            "コイン2倍\n拾い集めるコインが全て2倍に",
            "加倍钱币\n加倍所有捡起的钱币",
            new LocalizedText()
        )
    };
}
