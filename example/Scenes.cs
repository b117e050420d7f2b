// The host's part: the game's scenes, built in code as the engine would load them from scene files.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Builds each scene's objects in code for Engine.sceneBuilder, which Host sets to Build; Host
/// finds objects by name, so the names given here are the ones its commands use.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// One bubble per phrase: Level makes BubleText0 to BubleText4, each with a Text child holding
	/// its phrase.
	/// </summary>
	static readonly string[] phrases = { "Attack! Attack!", "Come to me!", "Smash them all!", "Houston, Houston.", "Reloading!" };

	/// <summary>
	/// Scene "0" gives the logos, "1" or "interface" the menus, and any other name, "3" for
	/// example, a level.
	/// </summary>
	public static void Build(string name)
	{
		if (name == "0") Logos();
		else if (name == "1" || name == "interface") Interface();
		else Level();
	}

	static void Logos()
	{
		// Made only when no object of that name is found, so loading scene 0 again adds no second
		// one.
		if (!GameObject.Find("PAI_ADV")) new GameObject("PAI_ADV").AddComponent<PAI_ADV>();
		LogoLoader loader = Make<LogoLoader>("LogoLoader", null, 2);
		// Host.Screen reads a logo from a Renderer's material texture, so the loader's object
		// needs one.
		loader.gameObject.AddComponent<Renderer>();
		loader.colors = new[] { new Color(1f, 1f, 1f, 1f), new Color(0f, 0f, 0f, 1f) };
		loader.fadeInFirst = true;
		loader.ortoCamera.orthographicSize = 3.84f;
		loader.chamoline.SetActive(false);
	}

	static void Interface()
	{
		Transform canvas = new GameObject("Canvas").transform;
		MenuController controller = canvas.gameObject.AddComponent<MenuController>();
		WaitMenu wait = Popup<WaitMenu>("WaitMenu", canvas);
		SuccessMenu success = Popup<SuccessMenu>("SuccessMenu", canvas);
		MainMenu main = Menu<MainMenu>("MainMenu", canvas);
		new GameObject("InfoButton").transform.parent = main.transform;
		// Badge needs the text to have a parent, which Make already gave shopCount.
		Badge(main.shopCount);
		main.waitMenu = wait;
		main.shopMenu = Shop(canvas, wait, success, false);
		main.levelSelectMenu = Menu<LevelSelectMenu>("LevelSelectMenu", canvas);
		main.achievementsMenu = Menu<AchievementsMenu>("AchievementsMenu", canvas);
		main.exitMenu = Menu<ExitMenu>("ExitMenu", canvas);
		main.infoMenu = Menu<BaseMenu>("InfoMenu", canvas);
		main.loadingMenu = Menu<BaseMenu>("LoadingMenu", canvas);
		// This order fixes MenuController's indexes: startMenuIndex 0 opens main, 2 the level
		// select.
		controller.menus = new BaseMenu[] { main, main.shopMenu, main.levelSelectMenu, wait, success, main.achievementsMenu, main.exitMenu, main.infoMenu, main.loadingMenu };
	}

	static void Level()
	{
		Transform canvas = new GameObject("Canvas").transform;
		GameMenu game = Menu<GameMenu>("GameMenu", canvas);
		PauseMenu pause = Popup<PauseMenu>("PauseMenu", canvas);
		Badge(pause.shopCount);
		pause.healthMenu = Popup<WaitMenu>("HealthMenu", canvas);
		pause.waitMenu = Popup<WaitMenu>("WaitMenu", canvas);
		pause.restartExitMenu = Popup<WaitMenu>("RestartExitMenu", canvas);
		pause.shopMenu = Shop(canvas, pause.waitMenu, Popup<SuccessMenu>("SuccessMenu", canvas), true);
		pause.loadingMenu = Menu<BaseMenu>("LoadingMenu", canvas);
		AchievementsNewWindow window = Popup<AchievementsNewWindow>("AchievementsNewWindow", canvas);
		window.waitMenu = pause.waitMenu;
		// Make does not fill slots, FBMenuSlot being neither art nor a UI part, so the four rows
		// are made here, each by Make to get its own parts.
		FBMenu board = Make<FBMenu>("FBMenu", canvas);
		board.slots = new FBMenuSlot[4];
		for (int i = 0; i < 4; i++) board.slots[i] = Make<FBMenuSlot>("FBSlot" + i, board.transform);
		new GameObject("Enemies").AddComponent<Enemies>();
		Transform prefabs = new GameObject("Prefabs").transform;
		// Host.Screen skips inactive objects, so the bubble texts under this parent are not
		// listed.
		prefabs.gameObject.SetActive(false);
		Prefabs.bubleTexts = new BubleText[phrases.Length];
		for (int i = 0; i < phrases.Length; i++)
		{
			Prefabs.bubleTexts[i] = Part<BubleText>("BubleText" + i, prefabs);
			Part<Text>("Text", Prefabs.bubleTexts[i].transform).text = phrases[i];
		}
		// Opening a full menu closes any popup and other full menu in front, then records it as
		// the active menu.
		game.Open();
	}

	// The shop and its six tabs, in ShopMenu's order: plants, powerups, coins, medals, free coins, sales.
	static ShopMenu Shop(Transform canvas, WaitMenu wait, SuccessMenu success, bool hint)
	{
		ShopMenu shop = Menu<ShopMenu>("ShopMenu", canvas);
		// Without a hint the object is destroyed and the field cleared, so code testing shop.hint
		// sees null.
		if (!hint) { Object.Destroy(shop.hint); shop.hint = null; }
		Badge(shop.powerupCount);
		Badge(shop.upgradeCount);
		Badge(shop.saleCount);
		shop.waitMenu = wait;
		shop.successMenu = success;
		shop.shopPlantsTab = Tab<ShopPlantsTab>("PlantsTab", shop);
		// Nine slots, PlantSlot0 to PlantSlot8, with three children per array field and a height
		// of 188.
		shop.shopPlantsTab.slots = Slots<ShopPlantsSlot>("PlantSlot", 9, shop.shopPlantsTab, 3, 188f);
		for (int i = 0; i < 9; i++)
		{
			shop.shopPlantsTab.slots[i].index = i;
			shop.shopPlantsTab.slots[i].gameObject.AddComponent<ButtonOnlyLeft>();
		}
		shop.shopPowerupsTab = Tab<ShopPowerupsTab>("PowerupsTab", shop);
		shop.shopPowerupsTab.slots = Slots<ShopPowerupsSlot>("PowerupSlot", 6, shop.shopPowerupsTab, 2, 100f);
		shop.shopCoinsTab = Tab<ShopCoinsTab>("CoinsTab", shop);
		shop.shopCoinsTab.startIndex = SHOP_ITEM.COINS_10;
		shop.shopCoinsTab.slots = Slots<ShopCoinsSlot>("CoinSlot", 6, shop.shopCoinsTab, 1, 100f);
		shop.shopMedalsTab = Tab<ShopMedalsTab>("MedalsTab", shop);
		shop.shopMedalsTab.slots = Slots<ShopCoinsSlot>("MedalSlot", 3, shop.shopMedalsTab, 1, 100f);
		shop.shopFreeCoinsTab = Tab<ShopCoinsTab>("FreeCoinsTab", shop);
		shop.shopFreeCoinsTab.slots = Slots<ShopCoinsSlot>("FreeSlot", 3, shop.shopFreeCoinsTab, 1, 100f);
		shop.shopSalesTab = Tab<ShopSalesTab>("SalesTab", shop);
		shop.shopSalesTab.slots = Slots<ShopPowerupsSlot>("SaleSlot", 1, shop.shopSalesTab, 1, 100f);
		MonoBehaviour[] tabs = { shop.shopPlantsTab, shop.shopPowerupsTab, shop.shopCoinsTab, shop.shopMedalsTab, shop.shopFreeCoinsTab, shop.shopSalesTab };
		// One TabList per tab holding only that tab's object, in the order above, which must
		// follow ShopMenu's.
		shop.tabGameObjects = Array.ConvertAll(tabs, tab => new ShopMenu.TabList { list = new[] { tab.gameObject } });
		return shop;
	}

	static T Tab<T>(string name, ShopMenu shop) where T : MonoBehaviour, new()
	{
		T tab = Make<T>(name, shop.transform);
		tab.gameObject.SetActive(false);
		return tab;
	}

	static T[] Slots<T>(string name, int count, Component tab, int lines, float height) where T : Component, new()
	{
		T[] slots = new T[count];
		for (int i = 0; i < count; i++)
		{
			// lines becomes Make's array size; the width delta is 0 and only the height is set.
			slots[i] = Make<T>(name + i, tab.transform, lines);
			slots[i].GetComponent<RectTransform>().sizeDelta = new Vector2(0f, height);
		}
		return slots;
	}

	static T Menu<T>(string name, Transform canvas) where T : BaseMenu, new()
	{
		T menu = Make<T>(name, canvas);
		menu.gameObject.SetActive(false);
		return menu;
	}

	static T Popup<T>(string name, Transform canvas) where T : BaseMenu, new()
	{
		T menu = Menu<T>(name, canvas);
		// With popup set, SetActive records this menu as the popup in front, and Open leaves the
		// full menu beneath it open.
		menu.popup = true;
		return menu;
	}

	// A counter inside the badge that shows or hides it.
	static void Badge(Text text)
	{
		// shopCount under MainMenu ends up at Canvas/MainMenu/shopCountBadge/shopCount, the path
		// Host.Screen uses for it.
		Transform badge = new GameObject(text.name + "Badge").transform;
		// The text's old parent is taken before the text moves under the badge.
		badge.parent = text.transform.parent;
		text.transform.parent = badge;
	}

	static T Part<T>(string name, Transform parent) where T : Component, new()
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		// An object always has its Transform, so a RectTransform is taken, not added; as yields
		// null when that Transform is not one.
		return typeof(T) == typeof(RectTransform) ? go.transform as T : go.AddComponent<T>();
	}

	// A component on a new object, its empty UI fields given named child objects (arrays of them
	// arraySize children) and its empty art fields blank placeholders.
	public static T Make<T>(string name, Transform parent, int arraySize = 3) where T : Component, new()
	{
		T component = Part<T>(name, parent);
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
			// Fields already holding a value, and types neither art nor a UI part, are left as
			// they are.
			if (field.GetValue(component) != null || !(IsArt(type) || IsPart(type)))
				continue;
			if (!field.FieldType.IsArray)
			{
				field.SetValue(component, Element(type, field.Name, component.transform));
				continue;
			}
			// For a Text[] field x with arraySize 3 this makes children x0, x1 and x2.
			Array array = Array.CreateInstance(type, arraySize);
			for (int i = 0; i < arraySize; i++)
				array.SetValue(Element(type, field.Name + i, component.transform), i);
			field.SetValue(component, array);
		}
		return component;
	}

	static bool IsArt(Type type) { return type == typeof(Sprite) || type == typeof(Texture); }

	static bool IsPart(Type type)
	{
		// GameObject, any Selectable such as ButtonOnlyLeft, or any component type from the same
		// assembly as Text.
		return type == typeof(GameObject) || typeof(Selectable).IsAssignableFrom(type) || (typeof(Component).IsAssignableFrom(type) && type.Assembly == typeof(Text).Assembly);
	}

	static object Element(Type type, string name, Transform parent)
	{
		if (IsArt(type))
		{
			// Art is not put in the hierarchy: it comes from the parameterless constructor and
			// only takes the field's name.
			Object art = (Object)Activator.CreateInstance(type);
			art.name = name;
			return art;
		}
		if (type == typeof(GameObject))
			return Part<RectTransform>(name, parent).gameObject;
		// Part is generic, so reflection closes it over the runtime type; a type that breaks its
		// constraints makes MakeGenericMethod throw.
		MethodInfo part = typeof(Scenes).GetMethod("Part", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(type);
		return part.Invoke(null, new object[] { name, parent });
	}
}
