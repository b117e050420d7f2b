// Stand-in for the native dialogs plug-in: the prompt and the alert are printed; the person's
// answer comes back through EtceteraAndroidManager's events (the host raises them).
using System;

public static class EtceteraAndroid
{
	public static void showAlertPrompt(string title, string message, string placeholder, string text, string positiveButton, string negativeButton)
	{
		Console.WriteLine("Prompt: " + title + " | " + message + " [" + placeholder + "] (" + positiveButton + " / " + negativeButton + ")");
	}

	public static void showAlert(string title, string message, string[] buttons)
	{
		Console.WriteLine("Alert: " + title + " | " + message + " (" + string.Join(" / ", buttons) + ")");
	}
}

public static class EtceteraAndroidManager
{
	public static event Action<string> promptFinishedWithTextEvent;
	public static event Action promptCancelledEvent;
	// The index of the alert button that was pressed.
	public static event Action<int> alertButtonClickedEvent;

	public static void PromptFinished(string text) { if (promptFinishedWithTextEvent != null) promptFinishedWithTextEvent(text); }
	public static void PromptCancelled() { if (promptCancelledEvent != null) promptCancelledEvent(); }
	public static void AlertButtonClicked(int index) { if (alertButtonClickedEvent != null) alertButtonClickedEvent(index); }
}
