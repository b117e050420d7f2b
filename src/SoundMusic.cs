/*
 * Stores the sound switch as 1 or 0 under "sound" and saves PlayerPrefs straight after each
 * change; any stored value other than 1 reads as off.
 */
using UnityEngine;

public static class SoundMusic
{
	// On by default.
	public static bool isOnSound
	{
		get { return PlayerPrefs.GetInt("sound", 1) == 1; }
		set { PlayerPrefs.SetInt("sound", value ? 1 : 0); PlayerPrefs.Save(); }
	}
}
