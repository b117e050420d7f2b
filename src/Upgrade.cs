/*
 * Reads and writes each counter under its own PlayerPrefs key, with a default for a key never set,
 * so a new player starts with 500 coins, 2 medals and 5 lives. Within this class, coins and medals
 * are written only through SetCoins and SetMedals, which store the new total and then pass it to
 * onChangeCoins or onChangeMedals. The shop counters compare the CONST price tables with a coin
 * amount the caller gives.
 */
using System;
using UnityEngine;

/// <summary>
/// The player's coins, medals, lives, plant levels and powerup charges, kept in PlayerPrefs.
/// </summary>
public static class Upgrade
{
	const int START_COINS = 500;
	const int START_MEDALS = 2;
	const int MAX_LIFES = 5;
	const int SPEC_COUNT = 3;

	public static Action<int> onChangeCoins;
	public static Action<int> onChangeMedals;

	public static int GetCoins()
	{
		return PlayerPrefs.GetInt("coins", START_COINS);
	}

	public static void AddCoins(int value)
	{
		SetCoins(GetCoins() + value);
	}

	public static bool SpendCoins(int value)
	{
		// Asking for more than the balance returns false and writes nothing; asking for exactly
		// the balance leaves 0.
		if (value > GetCoins())
			return false;
		SetCoins(GetCoins() - value);
		return true;
	}

	static void SetCoins(int value)
	{
		PlayerPrefs.SetInt("coins", value);
		if (onChangeCoins != null)
			onChangeCoins(value);
	}

	public static int GetMedals()
	{
		return PlayerPrefs.GetInt("medals", START_MEDALS);
	}

	public static void AddMedals(int value)
	{
		SetMedals(GetMedals() + value);
	}

	public static bool SpendMedals(int value)
	{
		if (value > GetMedals())
			return false;
		SetMedals(GetMedals() - value);
		return true;
	}

	static void SetMedals(int value)
	{
		PlayerPrefs.SetInt("medals", value);
		if (onChangeMedals != null)
			onChangeMedals(value);
	}

	public static int GetLifes()
	{
		return PlayerPrefs.GetInt("lifes", MAX_LIFES);
	}

	public static void SetMaxLifes()
	{
		PlayerPrefs.SetInt("lifes", MAX_LIFES);
	}

	// Below 0 locked, then levels 0 to 2; 2 is sold out.
	public static int GetValue(UPGRADE_ENTITY entity)
	{
		// The key is "upgrade_" plus the enum's number, so entity 3 reads "upgrade_3"; an unset
		// key gives level 0.
		return PlayerPrefs.GetInt("upgrade_" + (int)entity, 0);
	}

	public static void SetValue(UPGRADE_ENTITY entity, int value)
	{
		PlayerPrefs.SetInt("upgrade_" + (int)entity, value);
	}

	private static int GetDamage()
	{
		return PlayerPrefs.GetInt("damage", 0);
	}

	public static void AddDamage()
	{
		PlayerPrefs.SetInt("damage", GetDamage() + 1);
	}

	private static int GetSpec(int spec)
	{
		return PlayerPrefs.GetInt("spec_" + spec, 0);
	}

	public static void AddSpec(int spec, int count)
	{
		PlayerPrefs.SetInt("spec_" + spec, GetSpec(spec) + count);
	}

	public static bool doubleCoins
	{
		get { return PlayerPrefs.GetInt("double_coins", 0) == 1; }
		set { PlayerPrefs.SetInt("double_coins", value ? 1 : 0); }
	}

	// Back to a new player's values.
	public static void Reset()
	{
		PlayerPrefs.DeleteKey("coins");
		PlayerPrefs.DeleteKey("medals");
		PlayerPrefs.DeleteKey("lifes");
		PlayerPrefs.DeleteKey("damage");
		PlayerPrefs.DeleteKey("double_coins");
		foreach (UPGRADE_ENTITY entity in Enum.GetValues(typeof(UPGRADE_ENTITY)))
			PlayerPrefs.DeleteKey("upgrade_" + (int)entity);
		for (int spec = 0; spec < SPEC_COUNT; spec++)
			PlayerPrefs.DeleteKey("spec_" + spec);
		// DeleteKey fires no callback, so these calls read the defaults back (500 coins, 2
		// medals), store them and tell the listeners.
		SetCoins(GetCoins());
		SetMedals(GetMedals());
	}

	// The offers the sales tab shows.
	public static int GetSaleCount()
	{
		// 1 while doubleCoins is off, 0 once it is set.
		return doubleCoins ? 0 : 1;
	}

	// The powerups tab's offers (powerups 0 to 5) that cost at most coins.
	public static int GetShopEnabledSpecCount(int coins)
	{
		int count = 0;
		for (int i = 0; i < (int)SPEC_TYPE.BOX_WITH_HELP; i++)
		{
			// A price equal to coins counts as affordable.
			if (CONST.PRICE_SPEC[i] <= coins)
				count++;
		}
		return count;
	}

	// Unlocked plants below level 2 whose next level costs at most coins.
	public static int GetShopEnabledPlantCount(int coins)
	{
		int count = 0;
		foreach (UPGRADE_ENTITY entity in Enum.GetValues(typeof(UPGRADE_ENTITY)))
		{
			int level = GetValue(entity);
			// PRICE_PLANT is laid out in rows of 8 per level, so entity 3 at level 1 reads index 1
			// * 8 + 3 = 11; the level checks come first, so a negative or level-2 value never
			// indexes the table.
			if (level >= 0 && level < 2 && CONST.PRICE_PLANT[level * 8 + (int)entity] <= coins)
				count++;
		}
		return count;
	}
}
