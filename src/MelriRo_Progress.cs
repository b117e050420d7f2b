/*
 * Reads and writes the player's progress in PlayerPrefs under keys built from numbers or names,
 * and keeps a list of achievements not yet shown.
 */
using System.Collections.Generic;
using UnityEngine;

public static class MelriRo_Progress
{
	// Achievements not shown yet; AchievementsNewWindow takes them from the front.
	public static List<int> newAchievements = new List<int>();

	public static int GetLevelPoints(int location, int level)
	{
		return PlayerPrefs.GetInt("points_" + location + "_" + level, 0);
	}

	public static string GetAchievementFileName(ACHIEVEMENT achievement)
	{
		// For a member named FIRST_BLOOD this gives achievement_first_blood, so renaming a member
		// changes its file name.
		return "achievement_" + achievement.ToString().ToLower();
	}

	public static void PostFacebook(ACHIEVEMENT achievement)
	{
		PlayerPrefs.SetInt("fb_post_" + (int)achievement, 1);
	}

	public static void PostTwitter(ACHIEVEMENT achievement)
	{
		PlayerPrefs.SetInt("tw_post_" + (int)achievement, 1);
	}
}
