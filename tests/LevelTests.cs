/*
 * Loads a level scene and drives its pause, restart, exit, shop, achievement and speech-bubble
 * flows through host commands, then checks GameLogic flags, time scale, popups and saved prefs.
 * Pause() zeroes the time scale before opening the pause menu, so a return to 1 shows that the
 * menu resumed play. Prefs such as lifes and medals are set before the flow starts, which chooses
 * the branch under test. For a branch whose purchase should succeed, AndroidJavaObject.answerPaid
 * is set before that step.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest
{
	void Pause()
	{
		Time.timeScale = 0f;
		Run("PauseMenu OpenWithBack GameMenu");
	}

	[Fact]
	public void PauseShowsTheMissionAndResumeUnpauses()
	{
		Level(0, 2);
		Pause();
		// Level index 2 is shown as the one-based number 3.
		Assert.Equal("关卡 3", Shown("Canvas/PauseMenu/mission"));
		Run("PauseMenu Resume");
		Assert.Equal(1f, Time.timeScale);
		Assert.IsType<GameMenu>(BaseMenu.activeMenu);
		Assert.Null(Popup());
	}

	[Fact]
	public void RestartWithLivesStartsANewAttempt()
	{
		Level(0, 2);
		// Setting isEnd first lets the restart show that it began a new attempt by clearing it.
		GameLogic.isEnd = true;
		Pause();
		Run("PauseMenu Restart", "RestartExitMenu Yes");
		Assert.False(GameLogic.isEnd);
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(Popup());
	}

	[Fact]
	public void RestartWithoutLivesRefillsThemForTwoMedals()
	{
		Level(0, 2);
		// With no lives, restarting goes through the HealthMenu. Its Yes spends the 2 starting
		// medals (2 - 2 = 0) and refills lives to 5.
		PlayerPrefs.SetInt("lifes", 0);
		Pause();
		Run("PauseMenu Restart", "RestartExitMenu Yes");
		Assert.Equal("HealthMenu", Popup());
		Run("HealthMenu Yes");
		Assert.Equal(0, Upgrade.GetMedals());
		Assert.Equal(5, Upgrade.GetLifes());
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void RestartWithoutMedalsOffersTheMedalPurchase()
	{
		Level(0, 2);
		PlayerPrefs.SetInt("lifes", 0);
		PlayerPrefs.SetInt("medals", 0);
		Pause();
		// With no medals, Yes raises the not-enough-medals alert. Answering it tries a purchase,
		// which fails while unpaid and shows the error. Cancel returns to the HealthMenu.
		Run("PauseMenu Restart", "RestartExitMenu Yes", "HealthMenu Yes");
		Assert.Contains("Alert: 奖牌不足", log.ToString());
		Run("alert 1");
		Assert.Equal("错误", Shown("Canvas/WaitMenu/caption"));
		Run("WaitMenu Cancel");
		Assert.Equal("HealthMenu", Popup());
		AndroidJavaObject.answerPaid = true;
		Run("HealthMenu Yes", "alert 1");
		// The medal purchase now succeeds, and the 2-medal refill is taken from the 10 medals it
		// gave.
		Assert.Equal(10 - 2, Upgrade.GetMedals());
		Assert.Equal(5, Upgrade.GetLifes());
	}

	[Fact]
	public void ExitToMenuLoadsTheInterfaceAtTheLevelSelect()
	{
		Level(0, 2);
		Pause();
		// The extra frame lets the scene load take effect before the scene is checked.
		Run("PauseMenu OpenLevelSelect", "RestartExitMenu Yes", "frames 1");
		Assert.Equal("interface", Engine.loadedScene);
		Assert.IsType<LevelSelectMenu>(BaseMenu.activeMenu);
	}

	[Fact]
	public void ShopFromThePauseShowsTheHintAfterTheFifthLevelIsWon()
	{
		// Index 4 is the fifth level. The hint appears only with the level ended, and leaving the
		// shop returns to the pause popup.
		Level(0, 4);
		GameLogic.isEnd = true;
		Pause();
		Run("PauseMenu OpenShop");
		Assert.IsType<ShopMenu>(BaseMenu.activeMenu);
		Assert.True(Active("hint"));
		Run("ShopMenu ClickBackButton");
		Assert.Equal("PauseMenu", Popup());
	}

	[Fact]
	public void NewAchievementsShowOneByOneThenTheGameIsOver()
	{
		Level(0, 2);
		// Each back press shows the next queued achievement. After the last one the level ends as
		// a win and the window hides.
		MelriRo_Progress.newAchievements.AddRange(new[] { (int)ACHIEVEMENT.FIRST_BLOOD, (int)ACHIEVEMENT.UNTOUCHABLE });
		Run("AchievementsNewWindow Show GameMenu");
		Assert.Equal("第一滴血", Shown("Canvas/AchievementsNewWindow/caption"));
		Run("AchievementsNewWindow ClickBackButton");
		Assert.Equal("毫发无伤", Shown("Canvas/AchievementsNewWindow/caption"));
		Run("AchievementsNewWindow ClickBackButton");
		Assert.True(GameLogic.isEnd);
		Assert.False(GameLogic.isLose);
		Assert.IsType<GameMenu>(BaseMenu.activeMenu);
		Assert.False(Active("AchievementsNewWindow"));
	}

	[Fact]
	public void PostingAnAchievementRecordsThePost()
	{
		Level(0, 2);
		MelriRo_Progress.newAchievements.Add((int)ACHIEVEMENT.UNTOUCHABLE);
		Run("AchievementsNewWindow Show GameMenu", "offline", "AchievementsNewWindow PostFacebook");
		Assert.Equal("网络未连接，请稍后再试。", Shown("Canvas/WaitMenu/description"));
		// Online alone is not enough to record a post. The key appears only after the requests
		// server is toggled, as a Facebook login does.
		Run("WaitMenu Cancel", "online", "AchievementsNewWindow PostFacebook");
		Assert.False(PlayerPrefs.HasKey("fb_post_2"));
		Singleton<RequestsServer>.Instance.Toggle();
		Run("AchievementsNewWindow PostFacebook", "AchievementsNewWindow PostTwitter");
		Assert.True(PlayerPrefs.HasKey("fb_post_2"));
		Assert.True(PlayerPrefs.HasKey("tw_post_2"));
		AchievementsNewWindow window = Get<AchievementsNewWindow>("AchievementsNewWindow");
		// After posting to both services, both post buttons are disabled.
		Assert.False(window.postButtons[0].interactable || window.postButtons[1].interactable);
		Assert.Contains("https://media.example.com/achievements/achievement_untouchable.png", log.ToString());
	}

	[Fact]
	public void SpeechBubbleGrowsHoldsAndShrinksAway()
	{
		Level(0, 2);
		// The bubble is parented to the enemies and placed at z -8.1. It grows to about 0.008
		// within 6 frames and holds at 0.0075.
		BubleText bubble = BubleText.Create(new Vector3(1f, 2f, 3f), 0);
		Assert.Equal(Enemies.GetTransform(), bubble.transform.parent);
		Assert.Equal(-8.1f, bubble.transform.position.z);
		Assert.Equal("攻击！攻击！", bubble.gameObject.FindGameObject("Text").GetComponent<Text>().text);
		Run("frames 6");
		Assert.InRange(bubble.transform.localScale.x, 0.0075f, 0.0085f);
		Run("frames 30");
		// The comparison is to 5 decimal places.
		Assert.Equal(0.0075f, bubble.transform.localScale.x, 5);
		bubble.Hide();
		Run("frames 8");
		// The bubble's bool conversion reads false once the object is destroyed. That happens
		// between 8 and 10 frames after Hide.
		Assert.True(bubble);
		Run("frames 2");
		Assert.False(bubble);
	}

	[Fact]
	public void LeaderboardTurnsItselfOff()
	{
		Level(0, 2);
		Assert.False(Host.Find("FBMenu").activeSelf);
	}

	[Fact]
	public void ReviewIsAskedAtTheConfiguredLevelsUntilAccepted()
	{
		// The review is asked at level 4 but not at 3. A callback of 0 keeps asking (level 14). A
		// callback of 1 opens the review link and stops further asks (level 29).
		Assert.False(Review_MelriRo.MustShow(3));
		Assert.True(Review_MelriRo.MustShow(4));
		Review_MelriRo.ReviewCallback(0);
		Assert.True(Review_MelriRo.MustShow(14));
		Review_MelriRo.ReviewCallback(1);
		Assert.Contains("Open URL: " + MelriRo_Platform.review_link, log.ToString());
		Assert.False(Review_MelriRo.MustShow(29));
	}
}
