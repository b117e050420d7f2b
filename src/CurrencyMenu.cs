/*
 * Keeps the coin and medal counts on screen in step with Upgrade's change events, and asks for an
 * interstitial ad to load each time the menu is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrencyMenu : BaseMenu
{
	public Text coinsCount;
	public Text medalsCount;
	public virtual void Start()
	{
		// Shows the current values at once, then tracks changes until OnDestroy unsubscribes.
		this.OnChangeCoins(Upgrade.GetCoins());
		Upgrade.onChangeCoins += this.OnChangeCoins;
		this.OnChangeMedals(Upgrade.GetMedals());
		Upgrade.onChangeMedals += this.OnChangeMedals;
	}
	public virtual void OnDestroy()
	{
		// Without removing these handlers, later Upgrade changes would still call into this
		// destroyed menu.
		Upgrade.onChangeCoins -= this.OnChangeCoins;
		Upgrade.onChangeMedals -= this.OnChangeMedals;
	}
	protected virtual void OnChangeCoins(int value)
	{
		this.coinsCount.text = value.ToString();
	}
	protected virtual void OnChangeMedals(int value)
	{
		this.medalsCount.text = value.ToString();
	}
	public void OnEnable()
	{
		PAI_ADV.loadAd(ShowName.INTERSTITIAL);
	}
}
