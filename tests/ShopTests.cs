/*
 * Opens the shop from the interface and checks its counters, badges, tabs, purchases, store
 * payments and rewards against the Upgrade totals and PlayerPrefs. The player starts with 500
 * coins and 2 medals, so each expected total is that start plus or minus the amounts traced in the
 * tests. OpenShop keeps the active ShopMenu in shop, and OpenTab reads which tab it is showing.
 * Store purchases fail unless AndroidJavaObject.answerPaid is set first.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : GameTest
{
	ShopMenu shop;

	void OpenShop()
	{
		Interface();
		Run("MainMenu OpenShop");
		shop = (ShopMenu)BaseMenu.activeMenu;
	}

	int OpenTab()
	{
		// A tab counts as open when the first object in its list is active. When none is, the
		// result is -1.
		for (int i = 0; i < shop.tabGameObjects.Length; i++)
			if (shop.tabGameObjects[i].list[0].activeSelf) return i;
		return -1;
	}

	[Fact]
	public void CoinsMedalsAndBadgesFollowEveryChange()
	{
		OpenShop();
		Upgrade.AddCoins(100);
		Upgrade.AddMedals(3);
		// 500 + 100 coins and 2 + 3 medals, as the counters show at once.
		Assert.Equal("600", Shown("Canvas/ShopMenu/coinsCount"));
		Assert.Equal("5", Shown("Canvas/ShopMenu/medalsCount"));
		// Spending all 600 coins hides the powerup and upgrade badges but not the sale badge.
		// Owning double coins then hides that badge too and disables the sales tab button.
		Assert.True(Upgrade.SpendCoins(600));
		Assert.False(Active("powerupCountBadge"));
		Assert.False(Active("upgradeCountBadge"));
		Assert.True(Active("saleCountBadge"));
		Upgrade.doubleCoins = true;
		shop.SetupSalesTabButton();
		Assert.False(Active("saleCountBadge"));
		Assert.False(shop.salesTabButton.interactable);
	}

	[Fact]
	public void ShopOpensOnTheFirstAffordableTabAndShowsOneTabAtATime()
	{
		OpenShop();
		// The shop opens on the first tab with something affordable: tab 0 at 500 coins, tab 1 at
		// 150 and tab 2 at 50. It is reopened each time so the choice is made again.
		Assert.Equal(0, OpenTab());
		Assert.True(shop.salesTabButton.interactable);
		Upgrade.SpendCoins(350);
		Run("ShopMenu ClickBackButton", "MainMenu OpenShop");
		Assert.Equal(1, OpenTab());
		Upgrade.SpendCoins(100);
		Run("ShopMenu ClickBackButton", "MainMenu OpenShop");
		Assert.Equal(2, OpenTab());
		Run("ShopMenu OpenTab 3");
		Assert.Equal(3, OpenTab());
		Assert.Single(shop.tabGameObjects, tab => tab.list[0].activeSelf);
	}

	[Fact]
	public void PlantsTabShowsLevelsLockedAndSoldOutAndFoldsOut()
	{
		OpenShop();
		Upgrade.SetValue(UPGRADE_ENTITY.TOMATO, -1);
		Upgrade.SetValue(UPGRADE_ENTITY.PUMPKIN, 1);
		Upgrade.SetValue(UPGRADE_ENTITY.PEAS, 2);
		// The values are set first and OnEnable is called again, so the slots are rebuilt from
		// them. The asserts show a level-0 entry at 300, a locked entry, an entry at 2400 offering
		// level 3, a sold-out entry with no foldout, and a hidden eighth slot.
		shop.shopPlantsTab.OnEnable();
		ShopPlantsSlot[] slots = shop.shopPlantsTab.slots;
		Assert.Equal("300", slots[0].price.text);
		Assert.Equal("升级级别 2", slots[0].description[0].text);
		Assert.DoesNotContain("#", slots[1].description[0].text);
		Assert.Contains("3", slots[1].description[0].text);
		Assert.False(slots[1].GetComponent<ButtonOnlyLeft>().interactable);
		Assert.Equal("2400", slots[2].price.text);
		Assert.Equal("升级级别 3", slots[2].description[0].text);
		Assert.True(slots[3].soldOut.activeSelf);
		Assert.False(slots[3].foldout.gameObject.activeSelf);
		Assert.False(slots[7].gameObject.activeSelf);

		// Unfolding grows slot 0 from 188 to 332 high, shows its second description and moves the
		// next slot down to -340. A second call folds it back.
		Run("PlantSlot0 Foldout");
		Assert.Equal(332f, slots[0].GetComponent<RectTransform>().sizeDelta.y);
		Assert.True(slots[0].description[1].gameObject.activeSelf);
		Assert.Equal(-340f, slots[1].GetComponent<RectTransform>().anchoredPosition.y);
		Run("PlantSlot0 Foldout");
		Assert.Equal(188f, slots[0].GetComponent<RectTransform>().sizeDelta.y);
	}

	[Fact]
	public void OtherTabsShowTheirEntriesAndPrices()
	{
		OpenShop();
		Run("ShopMenu OpenTab 1");
		Assert.Equal("急救", Shown("Canvas/ShopMenu/PowerupsTab/PowerupSlot0/caption"));
		Assert.Equal("500", Shown("Canvas/ShopMenu/PowerupsTab/PowerupSlot5/price"));
		Run("ShopMenu OpenTab 2");
		Assert.Equal("购买 30000 金币", Shown("Canvas/ShopMenu/CoinsTab/CoinSlot4/description0"));
		// The coins tab has five packs, so a sixth slot stays hidden.
		Assert.False(Active("CoinSlot5"));
		Run("ShopMenu OpenTab 3");
		Assert.Equal("购买 60 个金牌", Shown("Canvas/ShopMenu/MedalsTab/MedalSlot2/description0"));
		Run("ShopMenu OpenTab 4");
		Assert.False(Active("FreeSlot0") || Active("FreeSlot1") || Active("FreeSlot2"));
		Run("ShopMenu OpenTab 5");
		Assert.Equal("加倍钱币", Shown("Canvas/ShopMenu/SalesTab/SaleSlot0/caption"));
		Upgrade.doubleCoins = true;
		// Once double coins is owned, the rebuilt sales tab hides its offer.
		shop.shopSalesTab.OnEnable();
		Assert.False(Active("SaleSlot0"));
	}

	[Fact]
	public void FreeCoinsTabShowsTheAdOffer()
	{
		GameObject tabObject = new GameObject("FreeCoins");
		// The object stays inactive while the slots are attached, so its setup runs with them in
		// place when it is activated.
		tabObject.SetActive(false);
		ShopFreeCoinsTab tab = tabObject.AddComponent<ShopFreeCoinsTab>();
		tab.slots = new[] { Scenes.Make<ShopCoinsSlot>("Ad", tab.transform, 1), Scenes.Make<ShopCoinsSlot>("Like", tab.transform, 1), Scenes.Make<ShopCoinsSlot>("Follow", tab.transform, 1) };
		tabObject.SetActive(true);
		Assert.Equal("观看视频", tab.slots[0].caption.text);
	}

	[Fact]
	public void BuyingWithCoinsRaisesTheLevelAndReopensTheTab()
	{
		OpenShop();
		Run("ShopMenu BuyPlant 0");
		// The first plant costs 300, leaving 200 of 500. Its level goes from 0 to 1.
		Assert.Equal(200, Upgrade.GetCoins());
		Assert.Equal(1, Upgrade.GetValue(UPGRADE_ENTITY.SUNFLOWER));
		Assert.Equal("向日葵", Shown("Canvas/SuccessMenu/caption"));
		Run("SuccessMenu Ok");
		Assert.Null(Popup());
		Assert.Equal(0, OpenTab());
	}

	[Fact]
	public void SalesAndPowerupsGiveWhatTheyOffer()
	{
		OpenShop();
		Upgrade.AddCoins(40000);
		Run("ShopMenu BuyPowerup 1", "SuccessMenu Ok");
		// Powerup 1 gives 3 of spec_0. Powerup 6 gives 5 of each of three specs: 3 + 5 = 8, then 5
		// and 5.
		Assert.Equal(3, PlayerPrefs.GetInt("spec_0"));
		Assert.Equal(1, OpenTab());
		Run("ShopMenu BuyPowerup 6", "SuccessMenu Ok");
		Assert.Equal(new[] { 8, 5, 5 }, new[] { PlayerPrefs.GetInt("spec_0"), PlayerPrefs.GetInt("spec_1"), PlayerPrefs.GetInt("spec_2") });
		Assert.Equal(5, OpenTab());
		Run("ShopMenu BuyPlant 8", "SuccessMenu Ok");
		Assert.Equal(1, PlayerPrefs.GetInt("damage"));
		Run("ShopMenu BuyPlant 7", "SuccessMenu Ok");
		Assert.Equal(2, Upgrade.GetValue(UPGRADE_ENTITY.PEPPER));
		// Each purchase's price appears in the sum: 40500 less 250, 1350, 10000 and 21360 leaves
		// 7540.
		Assert.Equal(40500 - 250 - 1350 - 10000 - 21360, Upgrade.GetCoins());
		Assert.Equal(5, OpenTab());
	}

	[Fact]
	public void NotEnoughCoinsOffersThePackThatCoversTheShortfall()
	{
		OpenShop();
		Run("ShopMenu BuyPlant 6");
		// Plant 6 costs 2500, so 500 coins are 2000 short, and the pack offered gives 2200.
		Assert.Equal("还差2000枚金币。\n要购买2200金币礼包吗？", Shown("Canvas/WaitMenu/description"));
		Run("WaitMenu Yes");
		Assert.Equal("错误", Shown("Canvas/WaitMenu/caption"));
		Run("WaitMenu Cancel");
		Assert.Equal(500, Upgrade.GetCoins());
		Assert.Equal(0, Upgrade.GetValue(UPGRADE_ENTITY.PEPPER));
	}

	[Fact]
	public void PaidPackIsCreditedAndThePurchaseRetried()
	{
		OpenShop();
		AndroidJavaObject.answerPaid = true;
		Run("ShopMenu BuyPlant 6", "WaitMenu Yes");
		// Once paid, the pack is credited and the plant is bought: 500 + 2200 - 2500 = 200.
		Assert.Equal(500 + 2200 - 2500, Upgrade.GetCoins());
		Assert.Equal(1, Upgrade.GetValue(UPGRADE_ENTITY.PEPPER));
		Assert.Equal("SuccessMenu", Popup());
	}

	[Fact]
	public void UnpaidStorePurchasesShowTheFailure()
	{
		OpenShop();
		foreach (string buy in new[] { "BuyCoins 2", "BuyMedals 1", "BuyDoubleCoins", "Restore" })
		{
			Run("ShopMenu " + buy);
			Assert.Equal("错误", Shown("Canvas/WaitMenu/caption"));
			Run("WaitMenu Cancel");
		}
		// After the store commands the coins tab is open, and nothing was credited.
		Assert.Equal(2, OpenTab());
		Assert.Equal(500, Upgrade.GetCoins());
		Assert.Equal(2, Upgrade.GetMedals());
		Assert.False(Upgrade.doubleCoins);
	}

	[Fact]
	public void PaidStorePurchasesCreditTheItemBought()
	{
		OpenShop();
		AndroidJavaObject.answerPaid = true;
		Run("ShopMenu BuyCoins 2");
		// Coin pack 2 adds 6000 to the 500. Medal pack 1 takes the medals from 2 to 32.
		Assert.Equal(6500, Upgrade.GetCoins());
		Assert.Equal("一罐金币", Shown("Canvas/SuccessMenu/caption"));
		Run("SuccessMenu Ok", "ShopMenu BuyMedals 1", "SuccessMenu Ok", "ShopMenu BuyDoubleCoins");
		Assert.Equal(32, Upgrade.GetMedals());
		Assert.True(Upgrade.doubleCoins);
	}

	[Fact]
	public void ResetProgressGivesANewPlayer()
	{
		OpenShop();
		Upgrade.AddCoins(1000);
		Run("ShopMenu BuyPlant 0", "SuccessMenu Ok", "ShopMenu BuyPowerup 0", "SuccessMenu Ok", "ShopMenu ResetProgress");
		// After the reset the coins, plant level, spec_0 count and plant price are back at their
		// starting values.
		Assert.Equal("500", Shown("Canvas/ShopMenu/coinsCount"));
		Assert.Equal(0, Upgrade.GetValue(UPGRADE_ENTITY.SUNFLOWER));
		Assert.Equal(0, PlayerPrefs.GetInt("spec_0"));
		Assert.Equal("300", shop.shopPlantsTab.slots[0].price.text);
	}

	[Fact]
	public void SocialRewardsNeedTheInternetAndArePaidOnce()
	{
		OpenShop();
		Run("offline", "ShopMenu LikeFB");
		Assert.Equal("网络未连接，请稍后再试。", Shown("Canvas/WaitMenu/description"));
		Run("WaitMenu Cancel", "online", "ShopMenu LikeFB", "ShopMenu FollowTW");
		// Without a like or follow recorded, no coins are paid.
		Assert.Equal(500, Upgrade.GetCoins());
		Facebook.instance.liked = true;
		Twitter.instance.followed = true;
		Run("ShopMenu LikeFB", "ShopMenu LikeFB", "ShopMenu FollowTW", "ShopMenu FollowTW");
		// Calling each reward twice pays each only once: 500 + 800 = 1300 over the four calls.
		Assert.Equal(1300, Upgrade.GetCoins());
	}

	[Fact]
	public void AdRewardAddsCoinsAndShowsThePopup()
	{
		OpenShop();
		Run("PAI_ADV OnShowAdSuccess 1");
		// A successful ad gives 1000 coins (500 + 1000). Asking for another ad with none loaded
		// shows a toast and adds nothing.
		Assert.Equal(1500, Upgrade.GetCoins());
		Assert.Equal("成功！", Shown("Canvas/WaitMenu/caption"));
		Run("WaitMenu Cancel", "ShopMenu GetFreeCoins", "PAI_ADV loadAd 1");
		Assert.Contains("Toast: 暂无广告", log.ToString());
		Assert.Equal(1500, Upgrade.GetCoins());
	}

	[Fact]
	public void PurchaseCallsPublishPricesAndAnswerWithTheItem()
	{
		Interface();
		string[] prices = null;
		AM_Purchase.productPricesReceived += received => prices = received;
		MelriRo_Purchase.Init(null);
		// Init publishes all 22 prices through the event.
		Assert.Equal(22, prices.Length);
		Assert.Equal("6元", prices[0]);
		bool? paid = null;
		int item = -1;
		MelriRo_Purchase.BuyItem(MelriRo_ITEM.PILE, (success, index) => { paid = success; item = index; });
		Assert.Equal((false, (int)MelriRo_ITEM.PILE), (paid.Value, item));
		AndroidJavaObject.answerPaid = true;
		MelriRo_Purchase.BuyItem(MelriRo_ITEM.POT, (success, index) => { paid = success; item = index; });
		Assert.Equal((true, (int)MelriRo_ITEM.POT), (paid.Value, item));
		// The callback gets the item index whether or not payment went through. Restore reports
		// that payments can't be made.
		Assert.Equal(AM_BUY_ERROR.CANT_MAKE_PAYMENTS, MelriRo_Purchase.Restore(result => { }));
	}

	[Fact]
	public void UpgradeCountsOnlyOffersThatCanBeBought()
	{
		Upgrade.SetValue(UPGRADE_ENTITY.SUNFLOWER, -1);
		Upgrade.SetValue(UPGRADE_ENTITY.TOMATO, 2);
		// With these values no plant offer is counted at 500 coins, and four are at 2000.
		Assert.Equal(0, Upgrade.GetShopEnabledPlantCount(500));
		Assert.Equal(4, Upgrade.GetShopEnabledPlantCount(2000));
		Assert.Equal(6, Upgrade.GetShopEnabledSpecCount(100000));
		// Spending more than the balance fails and leaves the coins unchanged.
		Assert.False(Upgrade.SpendCoins(501));
		Assert.Equal(500, Upgrade.GetCoins());
	}
}
