using System;
using UnityEngine;

/// <summary>
/// The social networks: Facebook sign-in, wall posts, the like and follow checks and the scores.
/// </summary>
public class RequestsServer : Singleton<RequestsServer>
{
	public enum STATE
	{
		OFFLINE,
		CONNECTING,
		ONLINE
	}

	public class ScoreItem
	{
		public int place;
		public Texture avatar;
		public string name;
		public int score;
	}

	public STATE state { get; private set; }

	// Signs in, or out when signed in.
	public void Toggle()
	{
		if (state == STATE.OFFLINE)
		{
			state = STATE.CONNECTING;
			Facebook.instance.login(success => state = success ? STATE.ONLINE : STATE.OFFLINE);
		}
		else
		{
			Facebook.instance.logout();
			state = STATE.OFFLINE;
		}
	}

	// True when the post was sent; the callback gets its result.
	public bool FaceBookWallPost(string text, string picture, string link, Action<bool> callback)
	{
		if (state != STATE.ONLINE)
			return false;
		Facebook.instance.postMessage(text, picture, link, callback);
		return true;
	}

	public bool TwitterWallPost(string text, string picture, string link, Action<bool> callback)
	{
		if (state != STATE.ONLINE)
			return false;
		Twitter.instance.postStatusUpdate(text + " " + link, picture, callback);
		return true;
	}

	public void CheckLike(Action<bool> callback)
	{
		Facebook.instance.checkLike(callback);
	}

	public void CheckTwitterFollow(Action<bool> callback)
	{
		Twitter.instance.checkFollow(callback);
	}

	// While signed in, the player's own points for the level as place 1.
	public ScoreItem[] GetScores(int location, int level)
	{
		if (state != STATE.ONLINE)
			return new ScoreItem[0];
		return new ScoreItem[] { new ScoreItem { place = 1, name = "Local Player", score = MelriRo_Progress.GetLevelPoints(location, level) } };
	}
}
