/*
 * Pause screen for a level: closing it unpauses the game, while restart and exit go through a
 * shared confirmation popup whose text and alignment depend on GameLogic.lifeSpent. Restarting
 * with no lives left chains prompts: refill lives for 2 medals, else offer a store purchase whose
 * callback credits medals and retries. Start subscribes to coin changes to refresh the shop badge,
 * and OnDestroy removes that handler.
 */
using System;
using UnityEngine;
using Prime31;
using UnityEngine.UI;

public class PauseMenu : BaseMenu
{
	public WaitMenu healthMenu;
	public WaitMenu waitMenu;
	public ShopMenu shopMenu;
	public Text mission;
	
	public Toggle toggleSoundButton;
	
	public BaseMenu loadingMenu;
	
	public WaitMenu restartExitMenu;
	
	public Text shopCount;
	
	public void Resume()
	{
		ClickBackButton();
	}
	public override void ClickBackButton()
	{
		// && binds before ||, so this unpauses only when this menu is the one being closed: the
		// active popup if it is a popup, or the active menu when no popup is open.
		if (popup && BaseMenu._activePopupMenu == this || BaseMenu._activePopupMenu == null && !popup && BaseMenu._activeMenu == this)
			GameLogic.UnPause();
		
		base.ClickBackButton();
	}
	void _Restart()
	{
		if (Upgrade.GetLifes() > 0)
		{
			GameLogic.PreStartLevel(false);
			ClickBackButton();
		}
		else
		{
			healthMenu.Show(string.Empty, string.Empty, false, false, true, this, (bool result) => 
			{
				if (result)
				{
					// On success _Restart runs again, so the lives check is repeated from the top.
					if (Upgrade.SpendMedals(2))
					{
						Upgrade.SetMaxLifes();
						_Restart();
					}
					else
					{
						Debug.Log(AMAlerts.Show(LocalizedTexts.GetValue(TEXT_ID.NOT_ENOUGH_MEDAL_CAPTION), LocalizedTexts.GetValue(TEXT_ID.NOT_ENOUGH_MEDAL_TEXT),
							new string[]{LocalizedTexts.GetValue(TEXT_ID.CANCEL), LocalizedTexts.GetValue(TEXT_ID.BUY_BUTTON)}, (int index) => 
						{
							if (index == 1)
							{
								Action<bool, int> callback = (bool success, int value1) =>
								{
									if (success)
									{
										// The 2 medals for the refill are taken here rather than
										// through SpendMedals; for example a MEDAL_PRICE entry of
										// 10 credits 8.
										Upgrade.AddMedals(CONST.MEDAL_PRICE[value1 - 18]- 2);
										
										Upgrade.SetMaxLifes();
										_Restart();
									}
									else
									{
										// On a failed purchase, closing the error popup restarts
										// the whole flow.
										waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST_FAIL), false, true, false, this, (bool result1) =>
										{
											_Restart();
										});
									}
								};
								// The wait popup is shown before BuyItem so it is already open
								// when the callback arrives.
								waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_WAIT), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST), true, false, false, this, null);
								waitMenu.BuyItem(MelriRo_ITEM.STACK, callback);
							}
							else
							{
								// Cancelling re-enters _Restart, which shows the refill prompt
								// again while lives remain at zero.
								_Restart();
							}
						}));
					}
				}
			});
		}
	}
	public void Restart()
	{
		restartExitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.POPUP_RESTART_HEADER),
		                              LocalizedTexts.values[(int)(GameLogic.lifeSpent?TEXT_ID.POPUP_RESTART_TEXT_REAL:TEXT_ID.POPUP_RESTART_TEXT)].values[(int)Localization_MelriRo.language], GameLogic.lifeSpent, 
		                              true, true, this, (bool result) =>
		                              {
		                              	if (result)
				_Restart();
		                              });
		// Set after Show, keyed on the same lifeSpent flag that chose the text.
		restartExitMenu.description.alignment = GameLogic.lifeSpent?TextAnchor.MiddleLeft:TextAnchor.MiddleCenter;
	}
	public void OpenShop()
	{
		this.shopMenu.OpenWithBack(this);
	}

	public void Start()
	{
		this.toggleSoundButton.isOn = SoundMusic.isOnSound;
		// The header's first line gets a 1-based level number, so location 0 shows as 1.
		if (GameLogic.levelLocationNumber >= 0)
			this.mission.text = LocalizedTexts.GetValue(TEXT_ID.WIN_LOSE_HEADER).Split('\n')[0] + (GameLogic.levelLocationNumber + 1).ToString();
		else
			this.mission.text = LocalizedTexts.GetValue(TEXT_ID.WIN_LOSE_HEADER).Split('\n')[0];
		
		OnChangeCoins(Upgrade.GetCoins());
		Upgrade.onChangeCoins += OnChangeCoins;
	}

	public void ToggleSound(bool value)
    {
		if (value != SoundMusic.isOnSound)
			SoundMusic.isOnSound = value;
    }

	public void OpenLevelSelect()
    {
		restartExitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.POPUP_EXIT2MAIN_HEADER),
		                              LocalizedTexts.values[(int)(GameLogic.lifeSpent?TEXT_ID.POPUP_EXIT2MAIN_TEXT_REAL:TEXT_ID.POPUP_EXIT2MAIN_TEXT)].values[(int)Localization_MelriRo.language], 
		                              GameLogic.lifeSpent, 
		                              true, true, this, (bool result) =>
		      {
		      	if (result)
			{
				loadingMenu.Open();
				// Location -31 returns to start menu 0; all others open menu 2.
				if (GameLogic.levelLocationNumber == -31)
					MenuController.startMenuIndex = 0;
				else
					MenuController.startMenuIndex = 2;
				
				Application.LoadLevelAsync("interface");
			}
		      });
		restartExitMenu.description.alignment = GameLogic.lifeSpent?TextAnchor.MiddleLeft:TextAnchor.MiddleCenter;
    }
	
	public void OnDestroy()
	{
		Upgrade.onChangeCoins -= OnChangeCoins;
	}
	
	protected void OnChangeCoins(int value)
	{
		// The badge counts items enabled at this coin value and is hidden when the count is zero.
		int count = Upgrade.GetShopEnabledSpecCount(value) + Upgrade.GetShopEnabledPlantCount(value);
		this.shopCount.transform.parent.gameObject.SetActive(count > 0);
		this.shopCount.text = count.ToString();
	}
	
	public void OnEnable()
	{
		// An ad load is requested every time the menu is enabled.
		PAI_ADV.loadAd(PAI_ADV.AD_TYPE.AD);
	}
}
