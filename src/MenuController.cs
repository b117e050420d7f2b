using UnityEngine;

/// <summary>
/// The interface scene's start: opens the start menu and hands the wait popup to the ads.
/// </summary>
public class MenuController : MonoBehaviour
{
	public BaseMenu[] menus;

	// 0 the main menu, 2 the level select.
	public static int startMenuIndex;

	private static MenuController _instance;

	public void Awake()
	{
		_instance = this;
	}

	public static T GetMenu<T>() where T : BaseMenu
	{
		foreach (BaseMenu menu in _instance.menus)
		{
			if (menu is T)
				return (T)menu;
		}
		return null;
	}

	public void Start()
	{
		PAI_ADV._waitmenu = GetMenu<WaitMenu>();
		menus[startMenuIndex].Open();
	}
}
