using System;
using UnityEngine.UI;

/// <summary>
/// The popup that tells what was bought; its OK button closes it and calls back.
/// </summary>
public class SuccessMenu : BaseMenu
{
	public enum SUCCESS_TYPE
	{
		UNKNOWN,
		PLANTS,
		POWERUPS,
		COINS,
		MEDALS
	}

	public Text caption;
	public Text description;

	private Action<bool> _callback;

	public void Show(string caption, string text, BaseMenu backMenu, SUCCESS_TYPE type, int value, Action<bool> callback)
	{
		this.caption.text = caption;
		this.description.text = text;
		_callback = callback;
		OpenWithBack(backMenu);
	}

	public void Ok()
	{
		Action<bool> callback = _callback;
		_callback = null;
		base.ClickBackButton();
		if (callback != null)
			callback(true);
	}

	public override void ClickBackButton()
	{
		Ok();
	}
}
