using UnityEngine;

public static class GameLogic
{
	public static int locationNumber;
	public static int levelNumber;
	// location * 30 + level; the intro, (-1, -1), gives -31.
	public static int levelLocationNumber;

	public static bool lifeSpent;
	public static bool isEnd;
	public static bool isLose;

	public static void SetLevelLocationNumber(int location, int level)
	{
		locationNumber = location;
		levelNumber = level;
		levelLocationNumber = location * 30 + level;
	}

	// Starts a new attempt at the level.
	public static void PreStartLevel(bool lifeSpent)
	{
		GameLogic.lifeSpent = lifeSpent;
		isEnd = false;
		isLose = false;
	}

	public static void UnPause()
	{
		Time.timeScale = 1f;
	}

	// Saves the progress after a purchase.
	public static void AfterUpgrade()
	{
		PlayerPrefs.Save();
	}
}
