using UnityEngine;

/// <summary>
/// A menu of the interface: a full menu fills the screen, a popup opens over it. The static
/// pointers name the full menu and the popup in front.
/// </summary>
public class BaseMenu : MonoBehaviour
{
	public bool popup;

	protected BaseMenu _backMenu;

	protected static BaseMenu _activeMenu;
	protected static BaseMenu _activePopupMenu;

	public static BaseMenu activeMenu
	{
		get { return _activeMenu; }
	}

	public static BaseMenu activePopupMenu
	{
		get { return _activePopupMenu; }
	}

	public virtual void Awake()
	{
	}

	public virtual void SetActive(bool value)
	{
		gameObject.SetActive(value);
		if (value)
		{
			if (popup)
				_activePopupMenu = this;
			else
				_activeMenu = this;
		}
		else if (_activePopupMenu == this)
		{
			// The popup it was opened over is in front again.
			_activePopupMenu = _backMenu != null && _backMenu.popup && _backMenu.gameObject.activeSelf ? _backMenu : null;
		}
		else if (_activeMenu == this)
		{
			_activeMenu = null;
		}
	}

	// A full menu takes the place of the one in front; a popup opens over it.
	public void Open()
	{
		if (!popup)
		{
			if (_activePopupMenu != null)
				_activePopupMenu.SetActive(false);
			if (_activeMenu != null && _activeMenu != this)
				_activeMenu.SetActive(false);
		}
		SetActive(true);
	}

	public void OpenWithBack(BaseMenu backMenu)
	{
		_backMenu = backMenu;
		Open();
	}

	// Closes the menu and shows the one it was opened from.
	public virtual void ClickBackButton()
	{
		SetActive(false);
		if (_backMenu != null && !_backMenu.gameObject.activeSelf)
			_backMenu.Open();
	}
}
