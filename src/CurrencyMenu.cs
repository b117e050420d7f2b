using System;
using UnityEngine;
using UnityEngine.UI;

public class CurrencyMenu : BaseMenu
{
	public Text coinsCount;
	public Text medalsCount;
	public virtual void Start()
	{
		// Shows the current values at once, then tracks changes. Delegate.Remove in OnDestroy
		// matches by target and method, so fresh delegate instances unsubscribe these handlers.
		this.OnChangeCoins(Upgrade.GetCoins());
		Upgrade.onChangeCoins = (Action<int>)Delegate.Combine(Upgrade.onChangeCoins, new Action<int>(this.OnChangeCoins));
		this.OnChangeMedals(Upgrade.GetMedals());
		Upgrade.onChangeMedals = (Action<int>)Delegate.Combine(Upgrade.onChangeMedals, new Action<int>(this.OnChangeMedals));
	}
	public virtual void OnDestroy()
	{
		Upgrade.onChangeCoins = (Action<int>)Delegate.Remove(Upgrade.onChangeCoins, new Action<int>(this.OnChangeCoins));
		Upgrade.onChangeMedals = (Action<int>)Delegate.Remove(Upgrade.onChangeMedals, new Action<int>(this.OnChangeMedals));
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
		// Every enable requests another interstitial load.
		PAI_ADV.loadAd(ShowName.INTERSTITIAL);
	}
}
