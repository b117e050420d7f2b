using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's classes share static state, as one program does: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the example's host anew and sends its commands through it.
public abstract class GameTest : IDisposable
{
	protected readonly StringWriter log = new StringWriter();
	protected readonly Host host;

	protected GameTest()
	{
		Console.SetOut(log);
		host = new Host();
		MenuController.startMenuIndex = 0;
		GameLogic.SetLevelLocationNumber(0, 0);
		GameLogic.PreStartLevel(false);
		MelriRo_Progress.newAchievements.Clear();
		Facebook.instance.liked = false;
		Twitter.instance.followed = false;
	}

	public void Dispose()
	{
		if (Singleton<RequestsServer>.Instance.state != RequestsServer.STATE.OFFLINE)
			Singleton<RequestsServer>.Instance.Toggle();
	}

	protected string Run(params string[] commands)
	{
		return string.Concat(commands.Select(host.Run));
	}

	protected void Interface()
	{
		Engine.LoadScene("interface");
		Run("frames 2");
	}

	protected void Level(int location, int level)
	{
		GameLogic.SetLevelLocationNumber(location, level);
		Engine.LoadScene("level");
		Run("frames 1");
	}

	protected static T Get<T>(string name) where T : class
	{
		return Host.Find(name).GetComponent<T>();
	}

	protected static bool Active(string name)
	{
		return Host.Find(name).activeInHierarchy;
	}

	// An active text by its path.
	protected static string Shown(string path)
	{
		return Host.Screen().TryGetValue(path, out string text) ? text : null;
	}

	protected static string Popup()
	{
		return BaseMenu.activePopupMenu ? BaseMenu.activePopupMenu.name : null;
	}
}
