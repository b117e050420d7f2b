/*
 * Shows newly earned achievements one at a time, taking each from the front of the pending list in
 * MelriRo_Progress and filling the icon, caption and description from its localized text. Closing
 * the window shows the next pending achievement, or hides the window and ends the game once the
 * list is empty. The two post methods build a share message from the same localized lines and send
 * it through RequestsServer. A post is recorded in progress only when the server callback reports
 * success.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AchievementsNewWindow : BaseMenu
{
	public Sprite[] achievementSprites;

	public Image icon;
	public Text caption;
	public Text description;

	public ButtonOnlyLeft[] postButtons;

	public WaitMenu waitMenu;

	/// <summary>
	/// Index of the achievement on screen, used for the sprite, the description lookup and the
	/// ACHIEVEMENT cast in both post methods; -1 until Show runs.
	/// </summary>
	private int _achievement = -1;

	public void Show(BaseMenu backMenu)
	{
		// Needs at least one pending achievement; removing it here keeps the same entry from being
		// shown twice.
		this._achievement = MelriRo_Progress.newAchievements[0];
		MelriRo_Progress.newAchievements.RemoveAt(0);
		string[] texts = AchievementDesc.list[this._achievement].description[(int)Localization_MelriRo.language].Split('\n');
		this.caption.text = texts[0];
		if (texts.Length > 3)
		{
			this.description.text = texts[3] + "\n" + texts[4];
		}
		else
		{
			this.description.text = texts[1] + "\n" + texts[2];
		}
		this.icon.sprite = this.achievementSprites[this._achievement];
		base.OpenWithBack(backMenu);
		// Both post buttons are hidden after every opening, including each chained call from
		// ClickBackButton.
		this.postButtons[0].gameObject.SetActive(false);
		this.postButtons[1].gameObject.SetActive(false);
	}

	public override void ClickBackButton()
	{
		if (MelriRo_Progress.newAchievements.Count > 0)
		{
			// Reuses the stored back menu, so a run of achievements returns to the same menu.
			this.Show(this._backMenu);
		}
		else
		{
			base.SetActive(false);
			// The back menu is cast to GameMenu so GameOver(true) can run after the last
			// achievement.
			GameMenu gameMenu = this._backMenu as GameMenu;
			gameMenu.GameOver(true);
		}
	}

	public void PostFacebook()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			// With no network, only a failure message is shown, its callback does nothing and no
			// post is attempted.
			this.waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.FB_NO_INTERNET_MASSAGE), false, true, false, this, delegate(bool result)
			{
			});
		}
		else
		{
			// Captured in a local so the callback records the achievement that was on screen when
			// the post started.
			ACHIEVEMENT achievement = (ACHIEVEMENT)this._achievement;
			string[] texts = AchievementDesc.list[this._achievement].description[(int)Localization_MelriRo.language].Split('\n');
			string text = LocalizedTexts.GetValue(TEXT_ID.SOCIAL_DONE);
			text = text + " " + texts[1];
			if (!string.IsNullOrEmpty(texts[2]))
			{
				text = text + " " + texts[2];
			}
			text += "\nin \"Zombie Harvest\"\n#zombieharvest";
			// The image URL is social_link[2] plus the achievement file name plus ".png"; the
			// button is disabled when the call returns true, before its callback has reported a
			// result.
			if (Singleton<RequestsServer>.Instance.FaceBookWallPost(text, MelriRo_Platform.social_link[2] + MelriRo_Progress.GetAchievementFileName(achievement) + ".png", MelriRo_Platform.social_link[1], delegate(bool res)
			{
				if (res)
				{
					MelriRo_Progress.PostFacebook(achievement);
				}
			}))
			{
				this.postButtons[0].interactable = false;
			}
		}
	}

	public void PostTwitter()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			this.waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.FB_NO_INTERNET_MASSAGE), false, true, false, this, delegate(bool result)
			{
			});
		}
		else
		{
			ACHIEVEMENT achievement = (ACHIEVEMENT)this._achievement;
			string[] texts = AchievementDesc.list[this._achievement].description[(int)Localization_MelriRo.language].Split('\n');
			string text = LocalizedTexts.GetValue(TEXT_ID.SOCIAL_DONE);
			text = text + " " + texts[1];
			if (!string.IsNullOrEmpty(texts[2]))
			{
				text = text + " " + texts[2];
			}
			text += "\n#ZombieHarvest";
			// Unlike the Facebook post, only the bare file name is passed as the image, with
			// social_link[0] as the link.
			if (Singleton<RequestsServer>.Instance.TwitterWallPost(text, MelriRo_Progress.GetAchievementFileName(achievement) + ".png", MelriRo_Platform.social_link[0], delegate(bool res)
			{
				if (res)
				{
					MelriRo_Progress.PostTwitter(achievement);
				}
			}))
			{
				this.postButtons[1].interactable = false;
			}
		}
	}
}
