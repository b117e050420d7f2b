/*
 * Drives the interface scene through the host's text commands and checks which menus open, which
 * scenes load, which settings are saved and which texts are shown. Each test either starts from
 * the logo scene or calls Interface() to reload the menus. Redeem points HttpClient's default
 * proxy at a local PromoServer, so the promo request from the game reaches that server whatever
 * its URL. It restores the proxy afterwards.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class InterfaceTests : GameTest
{
	[Fact]
	public void LogosFadeInHoldFadeOutAndTheLastLoadsTheInterface()
	{
		// The material is read once and its alpha is checked after each batch of frames. It is
		// about half after 15 frames and full after 45. A tap starts the fade-out, which is under
		// 0.99 one frame later. After 30 more frames the next logo's texture is on.
		Material logo = Get<Renderer>("LogoLoader").material;
		Run("frames 15");
		Assert.InRange(logo.color.a, 0.45f, 0.55f);
		Run("frames 30");
		Assert.Equal(1f, logo.color.a);
		Run("tap", "frames 1");
		Assert.InRange(logo.color.a, 0.9f, 0.99f);
		Run("frames 30");
		Assert.Equal("logos1", logo.mainTexture.name);
		Run("frames 31", "frames 1");
		Assert.Equal("1", Engine.loadedScene);
		Assert.IsType<MainMenu>(BaseMenu.activeMenu);
	}

	[Fact]
	public void InterfaceStartHidesInfoAndOneSocialIconAndBadgesTheShop()
	{
		Interface();
		MainMenu main = Assert.IsType<MainMenu>(BaseMenu.activeMenu);
		Assert.False(Host.Find("InfoButton").activeSelf);
		Assert.False(main.socialIcons[1].activeSelf);
		Assert.True(main.socialIcons[2].activeSelf);
		// 500 coins buy two plants' next level and six powerups.
		Assert.Equal("8", Shown("Canvas/MainMenu/shopCountBadge/shopCount"));
	}

	[Fact]
	public void PlayLoadsTheIntroFirstThenOpensTheLevelSelect()
	{
		Interface();
		Run("MainMenu Play");
		// Without the was_intro pref, Play loads the intro scene and sets this level number
		// instead of opening the level select.
		Assert.Equal("02_back_3", Engine.loadedScene);
		Assert.Equal(-31, GameLogic.levelLocationNumber);

		Interface();
		PlayerPrefs.SetInt("was_intro", 1);
		Run("MainMenu Play");
		Assert.IsType<LevelSelectMenu>(BaseMenu.activeMenu);
	}

	[Fact]
	public void SoundSwitchIsKept()
	{
		Interface();
		Run("MainMenu ToggleSound false");
		Assert.False(SoundMusic.isOnSound);
		// The scene reload rebuilds the menu, so the toggle reading off shows that the switch is
		// restored from saved state.
		Interface();
		Assert.False(Get<MainMenu>("MainMenu").toggleSoundButton.isOn);
	}

	[Fact]
	public void MenusOpenOverTheMainMenuAndBackReturns()
	{
		Interface();
		// Each pair is a main-menu command and the name of the menu it should open.
		foreach (string[] pair in new[] { new[] { "OpenInfo", "InfoMenu" }, new[] { "OpenSocial", "AchievementsMenu" }, new[] { "OpenShop", "ShopMenu" } })
		{
			Run("MainMenu " + pair[0]);
			Assert.Equal(pair[1], BaseMenu.activeMenu.name);
			Assert.False(Active("MainMenu"));
			Run(pair[1] + " ClickBackButton");
			Assert.IsType<MainMenu>(BaseMenu.activeMenu);
		}
	}

	[Fact]
	public void BackOnTheMainMenuExitsTheGame()
	{
		Interface();
		Run("MainMenu ClickBackButton");
		Assert.True(host.Quit);
	}

	// The promo server stand-in on a free port, reached through the proxy setting.
	string Redeem(string code, bool serverUp = true)
	{
		// Port 0 lets the system pick a free port. The listener is stopped at once so that the
		// PromoServer can bind that port.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		PromoServer server = new PromoServer(port, new Dictionary<string, int> { { "SPRING", 500 } });
		// With serverUp false nothing listens on the port, so the proxied request fails.
		if (serverUp) server.Start();
		IWebProxy proxy = HttpClient.DefaultProxy;
		// The WWW stub creates a new HttpClient for each request, so the proxy set here applies to
		// the request made during this call.
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
		try
		{
			Interface();
			// A null code sends a bare prompt, an empty entry. The result is the host output of
			// the three commands joined together.
			return Run("MainMenu EnterPromoCode", code == null ? "prompt" : "prompt " + code, "frames 1");
		}
		finally
		{
			// This runs in finally so that a failing test does not leave later tests proxied to a
			// stopped server.
			HttpClient.DefaultProxy = proxy;
			if (serverUp) server.Stop();
		}
	}

	[Fact]
	public void KnownPromoCodeAddsItsCoinsAndTheServersMessage()
	{
		Redeem("SPRING");
		// 500 starting coins plus the 500 that SPRING is worth give 1000.
		Assert.Equal(1000, Upgrade.GetCoins());
		Assert.Contains("Bingo! Now you're 500 coins richer!\nCode SPRING accepted.", log.ToString());
		Run("alert 1");
		Assert.Null(Popup());
	}

	[Fact]
	public void PromoCodeErrorsAreShownAndAddNoCoins()
	{
		Redeem("WINTER");
		Assert.Contains("Unknown code WINTER.", log.ToString());
		Redeem(null);
		Assert.Contains("Didn't you forget to enter something?", log.ToString());
		Redeem("SPRING", false);
		Assert.Contains("Something went wrong.", log.ToString());
		// None of the three failed attempts changes the starting 500 coins.
		Assert.Equal(500, Upgrade.GetCoins());
	}

	[Fact]
	public void FacebookLoginTogglesAndNeedsTheInternet()
	{
		Interface();
		Run("offline", "MainMenu FacebookLoginLogout");
		Assert.Equal(RequestsServer.STATE.OFFLINE, Singleton<RequestsServer>.Instance.state);
		Assert.Equal("网络未连接，请稍后再试。", Shown("Canvas/WaitMenu/description"));
		// Once online, the first call logs in (ONLINE) and the second logs out, which leaves
		// OFFLINE for Dispose.
		Run("WaitMenu Cancel", "online", "MainMenu FacebookLoginLogout");
		Assert.Equal(RequestsServer.STATE.ONLINE, Singleton<RequestsServer>.Instance.state);
		Run("MainMenu FacebookLoginLogout");
		Assert.Equal(RequestsServer.STATE.OFFLINE, Singleton<RequestsServer>.Instance.state);
	}

	[Fact]
	public void SceneHelpersFindSwitchAndListObjects()
	{
		Interface();
		GameObject canvas = GameObject.Find("Canvas");
		// An unknown name gives null rather than throwing.
		Assert.Equal("InfoButton", PAI_ADV.FindGameObject(canvas, "InfoButton").name);
		Assert.Null(PAI_ADV.FindGameObject(canvas, "Nothing"));
		Assert.True(PAI_ADV.SetGameObjectActive(canvas, "ExitMenu", true).activeSelf);
		// These two calls write to the console: object paths, and texts as value--path, as the
		// asserts on the log show.
		PAI_ADV.GetTransform(canvas, "canvas");
		PAI_ADV.GetUITextHave(canvas, "canvas");
		Assert.Contains("Canvas/MainMenu/InfoButton\n", log.ToString());
		Assert.Contains("8--Canvas/MainMenu/shopCountBadge/shopCount\n", log.ToString());
	}
}
