/*
 * Runs the shop menu: switches tabs, buys plant upgrades and powerups with coins, and buys coins,
 * medals and double coins through `waitMenu`'s store calls. A plant or powerup purchase first
 * tries to spend coins. If that fails, `BuyPlantOrPowerup` offers the first coin pack that covers
 * the shortfall, credits it on success and calls the same purchase function again. Store flows
 * show a wait dialog, then either a success menu or a failure dialog, and both return to a tab
 * chosen per purchase. Social rewards are paid once each, guarded by a `PlayerPrefs` key.
 */
using UnityEngine;
using System;
using System.Linq;
using UnityEngine.UI;

public class ShopMenu : CurrencyMenu
{
    /// <summary>
    /// Wraps an array so Unity can serialize `tabGameObjects` as an array of arrays.
    /// </summary>
    [Serializable]
    public class TabList
    {
        public GameObject[] list;
    }

    /// <summary>
    /// `Buy` uses this to pick the text entry, the reward, the return tab and the store item.
    /// </summary>
    public enum BUY_TYPE
    {
        COINS = 0,
        MEDALS = 1,
        COINS_DOUBLE = 2,
        RESTORE = 3,
    }

    /// <summary>
    /// The array index is the tab number passed to `OpenTab`; null objects in a list are skipped.
    /// </summary>
    public TabList[] tabGameObjects;
    public RectTransform[] tabContainers;

    public WaitMenu waitMenu;
    public SuccessMenu successMenu;

    public Text powerupCount;
    public Text upgradeCount;
    public Text saleCount;

    public ShopPlantsTab shopPlantsTab;
    public ShopPowerupsTab shopPowerupsTab;
    public ShopCoinsTab shopCoinsTab;
    public ShopMedalsTab shopMedalsTab;
    public ShopCoinsTab shopFreeCoinsTab;
    public ShopSalesTab shopSalesTab;

    public ScrollRect[] scrollRects;

    public GameObject hint;

    public ButtonOnlyLeft salesTabButton;

    /// <summary>
    /// Every other tab is deactivated before the chosen one is activated, so an object listed under
    /// both ends up active. An index outside the array hides all tabs.
    /// </summary>
    public void OpenTab(int index)
    {
        for (int tabIndex = 0; tabIndex < tabGameObjects.Length; tabIndex++)
        {
            if (index != tabIndex)
            {
                foreach (GameObject gameObject in tabGameObjects[tabIndex].list)
                {
                    if (gameObject != null)
                    {
                        gameObject.SetActive(false);
                    }
                }
            }
        }

        for (int tabIndex = 0; tabIndex < tabGameObjects.Length; tabIndex++)
        {
            if (index == tabIndex)
            {
                foreach (GameObject gameObject in tabGameObjects[tabIndex].list)
                {
                    if (gameObject != null)
                    {
                        gameObject.SetActive(true);
                    }
                }
            }
        }
    }

    public override void SetActive(bool value)
    {
        base.SetActive(value);

        if (value && hint != null)
        {
            // The hint shows only at location 4, with the sunflower upgrade still at 0, and after
            // a finished level that was not lost.
            hint.SetActive(GameLogic.levelLocationNumber == 4 && Upgrade.GetValue(UPGRADE_ENTITY.SUNFLOWER) < 1 && GameLogic.isEnd && !GameLogic.isLose);
        }
		else if (Upgrade.GetShopEnabledPlantCount(Upgrade.GetCoins()) > 0)
		{
			// Opens the plants tab if any plant upgrade is affordable, else powerups, else tab 2,
			// which coin purchases also return to.
			OpenTab (0);
		}
		else if (Upgrade.GetShopEnabledSpecCount(Upgrade.GetCoins()) > 0)
		{
			OpenTab (1);
		}
		else
		{
			OpenTab (2);
		}

		if (value)
		{
		    SetupSalesTabButton();
		}
    }

	/// <summary>
	/// Returns false when the coins cannot be spent, so `BuyPlant` can fall back to offering coins.
	/// For values 0–6, `PRICE_PLANT` is read with 8 entries per level and the adapted entity as the
	/// column: entity 3 at level 1 reads index 11. Values 7 and up read column 7 of row value − 7,
	/// so 7 reads index 7 and 8 reads index 15.
	/// </summary>
	bool _BuyPlant(int value)
	{
		if (value < 7)
		{
			int index = Upgrade.GetValue(ShopPlantsTab.adapter[value]);

			int price = CONST.PRICE_PLANT[index * 8 + (int)ShopPlantsTab.adapter[value]];

			if (Upgrade.SpendCoins(price))
			{
				index++;

				Upgrade.SetValue(ShopPlantsTab.adapter[value], index);
				shopPlantsTab.OnEnable();

				// Each plant has two text entries, the first for reaching level 1 and the second
				// for any higher level. Value 2 raised to level 3 gives 2*2 + 1 = 5.
				int stringIndex = 0 + value * 2 + Mathf.Min(Mathf.Max(index - 1, 0), 1);
				string[] texts = ShopDesc.list[stringIndex].description[(int)Localization_MelriRo.language].Split('\n');

				successMenu.Show(texts[0], texts[1], this, SuccessMenu.SUCCESS_TYPE.PLANTS, value, (result) =>
				{
					OpenTab(0);
				});

				GameLogic.AfterUpgrade();

				return true;
			}
		}
		else
		{
			int price = CONST.PRICE_PLANT[(value - 7) * 8 + 7];

			if (Upgrade.SpendCoins(price))
			{
				switch (value)
				{
				case 7:
					// Item 7 sets all seven entities 0–6 to level 2 at once.
					for (int i = 0; i < 7; i++)
					{
						Upgrade.SetValue((UPGRADE_ENTITY)i, 2);
					}
					shopSalesTab.OnEnable();
					break;
				case 8:
					Upgrade.AddDamage();
					shopPlantsTab.OnEnable();
					break;
				}

				// Item 7 uses entry 26 and item 8 uses entry 27.
				int stringIndex = 26 + value - 7;
				string[] texts = ShopDesc.list[stringIndex].description[(int)Localization_MelriRo.language].Split('\n');

				successMenu.Show(texts[0], texts[1], this, SuccessMenu.SUCCESS_TYPE.PLANTS, value, (result) =>
				{
					OpenTab(value != 7 ? 0 : 5);
				});

				GameLogic.AfterUpgrade();
				return true;
			}
		}
		return false;
	}

    public void BuyPlant(int value)
    {
		if (!_BuyPlant(value))
		{
			if (value < 7)
			{
				// The price is recomputed exactly as `_BuyPlant` did; the failed spend left the
				// level unchanged.
				BuyPlantOrPowerup(value, CONST.PRICE_PLANT[Upgrade.GetValue(ShopPlantsTab.adapter[value]) * 8 + (int)ShopPlantsTab.adapter[value]], 0, _BuyPlant);
			}
			else
			{
				BuyPlantOrPowerup(value, CONST.PRICE_PLANT[(value - 7) * 8 + 7], value != 7 ? 0 : 5, _BuyPlant);
			}
		}
    }

	/// <summary>
	/// Adds a count to each of three powerup kinds from `POWERUP_ADD_COUNT`, which has 7 entries
	/// per kind. For value 2, kinds 0, 1 and 2 read indices 2, 9 and 16. Text entries start at 14.
	/// </summary>
	bool _BuyPowerup(int value)
	{
        int price = CONST.PRICE_SPEC[value];

        if (Upgrade.SpendCoins(price))
        {
            for (int spec = 0; spec < 3; spec++)
            {
                Upgrade.AddSpec(spec, CONST.POWERUP_ADD_COUNT[spec * 7 + value]);
            }

            int stringIndex = 14 + value;
            string[] texts = ShopDesc.list[stringIndex].description[(int)Localization_MelriRo.language].Split('\n');

            successMenu.Show(texts[0], texts[1], this, SuccessMenu.SUCCESS_TYPE.POWERUPS, value, (result) =>
            {
                OpenTab(value != 6 ? 1 : 5);
            });
			return true;
        }
		return false;
	}

    public void BuyPowerup(int value)
    {
		if (!_BuyPowerup(value))
		{
			BuyPlantOrPowerup(value, CONST.PRICE_SPEC[value], value != 6 ? 1 : 5, _BuyPowerup);
		}
	}

    /// <summary>
    /// `difference` is the coin shortfall. The loop takes the first of `PRICE_COINS[0..4]` that
    /// covers it, and if none does, no dialog appears.
    /// </summary>
    void BuyPlantOrPowerup(int value, int price, int backTab, Func<int, bool> buyFunc)
    {
        int difference = price - Upgrade.GetCoins();

        for (int i = 0; i <= 4; i++) 
        {
            if (difference <= CONST.PRICE_COINS[i])
            {
                // `NOT_ENOUGH_TEXT` must split into at least four parts: the shortfall goes
                // between the first two, and the pack amount between the third and fourth.
                string[] texts = LocalizedTexts.GetValue(TEXT_ID.NOT_ENOUGH_TEXT).Split('\n');
                // The pack index is also the store item index, the same mapping `Buy` uses for
                // coins.
                int coinsIndex = i;
                waitMenu.Show(
                    LocalizedTexts.GetValue(TEXT_ID.NOT_ENOUGH_CAPTION),
                    texts[0] + difference.ToString() + texts[1] + "\n" + texts[2] + CONST.PRICE_COINS[i].ToString() + texts[3],
                    false, true, true, this,
                    (ok) =>
                    {
                        if (ok)
                        {
                            Action<bool, int> action =
                                (success, index) =>
                                {
                                    if (success)
                                    {
                                        int count = CONST.PRICE_COINS[index];
                                        Upgrade.AddCoins(count);

                                        // After the coins are credited, the original purchase runs
                                        // again with the same value.
                                        buyFunc(value);
                                    }
                                    else
                                    {
                                        Action<bool> result = (fail) =>
                                        {
                                            OpenTab(backTab);
                                        };

                                        waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST_FAIL), false, true, false, this, result);
                                    }
                                };

                            waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_WAIT), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST), true, false, false, this, null);
                            waitMenu.BuyItem((MelriRo_ITEM)coinsIndex, action);

                        }
                        // This runs right after the store request starts, whether or not the
                        // player accepted, so the tab is reopened before the store callback
                        // arrives.
                        OpenTab(backTab);
                    }
                );
                break;
            }
        }
    }

    public void BuyCoins(int value)
    {
		PAI_ADV.NoCBOnResume = true;
        Buy(value, BUY_TYPE.COINS);
    }

    public void BuyDoubleCoins()
    {
        // Value 0 is only a placeholder; the callback replaces it with 5.
        Buy(0, BUY_TYPE.COINS_DOUBLE);
    }

	/// <summary>
	/// On success, sets double coins and shows entry 34 with value 5. On failure, shows the failure
	/// dialog. Both paths return to tab 2.
	/// </summary>
	public void Restore()
	{	
		Action<bool> action = (success) =>
		{
			int stringIndex = 34;
			
			SuccessMenu.SUCCESS_TYPE successType = SuccessMenu.SUCCESS_TYPE.COINS;
			
			if (success)
			{
				Upgrade.doubleCoins = true;
			}

			int backTab = 2;

			if (success)
			{
				string[] texts = ShopDesc.list[stringIndex].description[(int)Localization_MelriRo.language].Split('\n');
				
				successMenu.Show(texts[0], texts[1], this, successType, 5, (result) =>
				                 {
					OpenTab(backTab);
				});
			}
			else
			{
				waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST_FAIL), false, true, false, this, (result) =>
				              {
					OpenTab(backTab);
				});
			}
		};
		
		waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_WAIT), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST), true, false, false, this, null);
		waitMenu.Restore(action);
	}


    public void BuyMedals(int value)
    {
        Buy(value, BUY_TYPE.MEDALS);
    }

    /// <summary>
    /// The wait dialog is shown before the store call. The callback picks the text, the reward and
    /// the return tab by type. Store items are coins at value, medals at value + 18, and the fixed
    /// `DOUBLE` item.
    /// </summary>
    void Buy(int value, BUY_TYPE type)
    {
        Action<bool, int> action =
           (success, index) =>
           {
               int stringIndex = 0;

               SuccessMenu.SUCCESS_TYPE successType = SuccessMenu.SUCCESS_TYPE.UNKNOWN;

               int backTab = 0;

               switch (type)
               {
                   case BUY_TYPE.COINS:
                       // The coin pack index doubles as the text offset from COINS_10 and as the
                       // store item index.
                       stringIndex = (int)SHOP_ITEM.COINS_10 + value;

                       successType = SuccessMenu.SUCCESS_TYPE.COINS;

                       int count = CONST.PRICE_COINS[value];
                       if (success)
                       {
                           Upgrade.AddCoins(count);
                       }

                       backTab = 2;

                       break;
                   case BUY_TYPE.MEDALS:
                       // This is the same offset 31 that `ShopMedalsTab` uses for slot texts.
                       stringIndex = 31 + value;

                       successType = SuccessMenu.SUCCESS_TYPE.MEDALS;

                       int count1 = CONST.MEDAL_PRICE[value];
                       if (success)
                       {
                           Upgrade.AddMedals(count1);
                       }

                       backTab = 3;

                       break;
                   case BUY_TYPE.COINS_DOUBLE:
                       stringIndex = 35;

                       successType = SuccessMenu.SUCCESS_TYPE.COINS;

                       if (success)
                       {
                           Upgrade.doubleCoins = true;
                       }

                       backTab = 2;

                       // The success menu receives 5 for double coins, the same value `Restore`
                       // passes.
                       value = 5;

                       break;
               }

               if (success)
               {
                   string[] texts = ShopDesc.list[stringIndex].description[(int)Localization_MelriRo.language].Split('\n');

                   successMenu.Show(texts[0], texts[1], this, successType, value, (result) =>
                       {
                           OpenTab(backTab);
                       });
               }
               else
               {
                   waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST_FAIL), false, true, false, this, (result) =>
                   {
                       // A failed double-coins purchase returns to tab 5 instead of tab 2.
                       OpenTab(type == BUY_TYPE.COINS_DOUBLE ? 5 : backTab);
                   });
               }
           };

        waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_WAIT), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST), true, false, false, this, null);

        switch (type)
        {
            case BUY_TYPE.COINS:
                waitMenu.BuyItem((MelriRo_ITEM)value, action);
                break;
            case BUY_TYPE.MEDALS:
                waitMenu.BuyItem((MelriRo_ITEM)(value + 18), action);
                break;
            case BUY_TYPE.COINS_DOUBLE:
                 waitMenu.BuyItem(MelriRo_ITEM.DOUBLE, action);
                break;
        }
    }

    /// <summary>
    /// Refreshes the powerup and upgrade badges for the new coin amount, hiding a badge's parent
    /// when its count is 0.
    /// </summary>
    protected override void OnChangeCoins(int value)
    {
        base.OnChangeCoins(value);

        int specCount = Upgrade.GetShopEnabledSpecCount(value);
        powerupCount.transform.parent.gameObject.SetActive(specCount > 0);
        powerupCount.text = specCount.ToString();

        int plantCount = Upgrade.GetShopEnabledPlantCount(value);
        upgradeCount.transform.parent.gameObject.SetActive(plantCount > 0);
        upgradeCount.text = plantCount.ToString();
    }

	public void ResetProgress()
	{
		Upgrade.Reset();

		// Deleting all `PlayerPrefs` also removes the social reward keys, so those rewards can be
		// claimed again.
		PlayerPrefs.DeleteAll();

		shopPlantsTab.OnEnable();
		shopPowerupsTab.OnEnable();
		shopCoinsTab.OnEnable();
		shopMedalsTab.OnEnable();
		shopSalesTab.OnEnable();
	}

    /// <summary>
    /// When there are no sales, the badge is hidden and the sales tab button cannot be pressed.
    /// </summary>
    public void SetupSalesTabButton()
    {
        int count = Upgrade.GetSaleCount();
        if (count > 0)
        {
            saleCount.transform.parent.gameObject.SetActive(true);
            saleCount.text = Upgrade.GetSaleCount().ToString();
            salesTabButton.interactable = true;
        }
        else
        {
            saleCount.transform.parent.gameObject.SetActive(false);
            salesTabButton.interactable = false;
        }
    }

	public void LikeFB()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable) 
		{
			waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.FB_NO_INTERNET_MASSAGE), false, true, false, null, (result) => {return;});
		}
		else
		{
			// The 400-coin reward is paid only on a positive check and only while the key is
			// absent. The `this != null` test uses Unity's object comparison, so the tab is not
			// refreshed if the menu was destroyed before the reply arrived.
			RequestsServer.Instance.CheckLike((result) => 
					{
						if (result && !PlayerPrefs.HasKey("melriro_fb_like"))
						{
							PlayerPrefs.SetInt("melriro_fb_like", 1);
						
							Upgrade.AddCoins(400);
							
							if (this != null)
							{
								shopFreeCoinsTab.OnEnable();
							}
						} 
						return;
					});
		}
	}
	
	public void FollowTW()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable) 
		{
			waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.FB_NO_INTERNET_MASSAGE), false, true, false, null, (result) => {return;});
		}
		else
		{
			// This follows the same once-only pattern as `LikeFB`, with its own key.
			RequestsServer.Instance.CheckTwitterFollow((result) => 
		                           {
				if (result && !PlayerPrefs.HasKey("melriro_tw_follow"))
				{
					PlayerPrefs.SetInt("melriro_tw_follow", 1);
					
					Upgrade.AddCoins(400);
					
					if (this != null)
					{
						shopFreeCoinsTab.OnEnable();
					}
				} 
				return;});
		}
	}

    public void GetFreeCoins()
    {
		// Nothing happens when no ad is available.
		if (PAI_ADV.isAdAvai())
		{
			PAI_ADV.loadAd(1);
		}
    }
}
