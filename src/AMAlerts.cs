using System;

/// <summary>
/// The phone's native alert: calls back with the index of the button pressed.
/// </summary>
public static class AMAlerts
{
	private static Action<int> _callback;

	public static bool Show(string title, string message, string[] buttons, Action<int> callback)
	{
		_callback = callback;
		EtceteraAndroidManager.alertButtonClickedEvent -= OnButtonClicked;
		EtceteraAndroidManager.alertButtonClickedEvent += OnButtonClicked;
		EtceteraAndroid.showAlert(title, message, buttons);
		return true;
	}

	private static void OnButtonClicked(int index)
	{
		EtceteraAndroidManager.alertButtonClickedEvent -= OnButtonClicked;
		Action<int> callback = _callback;
		_callback = null;
		if (callback != null)
			callback(index);
	}
}
