using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The popup that waits for the store or asks a question: an indicator, a cancel button that
/// answers false and a yes button that answers true.
/// </summary>
public class WaitMenu : BaseMenu
{
	public Text caption;
	public Text description;

	public GameObject indicator;
	public GameObject cancelButton;
	public GameObject yesButton;

	private Action<bool> _callback;

	public void Show(string caption, string text, bool showIndicator, bool showCancel, bool showYes, BaseMenu backMenu, Action<bool> callback)
	{
		this.caption.text = caption;
		this.description.text = text;
		indicator.SetActive(showIndicator);
		cancelButton.SetActive(showCancel);
		yesButton.SetActive(showYes);
		_callback = callback;
		OpenWithBack(backMenu);
	}

	public void Cancel()
	{
		Answer(false);
	}

	public void Yes()
	{
		Answer(true);
	}

	public override void ClickBackButton()
	{
		Answer(false);
	}

	// Closes before calling back, so the callback may show this popup again.
	private void Answer(bool result)
	{
		Action<bool> callback = _callback;
		_callback = null;
		base.ClickBackButton();
		if (callback != null)
			callback(result);
	}

	public void BuyItem(MelriRo_ITEM item, Action<bool, int> callback)
	{
		MelriRo_Purchase.BuyItem(item, (success, index) =>
		{
			SetActive(false);
			callback(success, index);
		});
	}

	public void Restore(Action<bool> callback)
	{
		if (MelriRo_Purchase.Restore(callback) != AM_BUY_ERROR.OK)
		{
			SetActive(false);
			callback(false);
		}
	}
}
