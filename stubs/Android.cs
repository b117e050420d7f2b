// Stand-in for the phone's activity that the game reaches through AndroidJavaClass: the store
// (answers unpaid), the ad network (has no ad), toasts and the exit call.
using System;

namespace UnityEngine
{
	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly string className;
		public AndroidJavaClass(string className) { this.className = className; }

		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
		{
			if (className != "com.unity3d.player.UnityPlayer" || fieldName != "currentActivity")
				throw new Exception("No Java field " + className + "." + fieldName);
			return (T)new AndroidJavaObject();
		}
	}

	public class AndroidJavaObject
	{
		// The store answers unpaid; only a test's own call sets this to have it answer paid.
		public static bool answerPaid;

		public void Call(string methodName, params object[] args)
		{
			switch (methodName)
			{
				case "pay":
					Debug.Log("Store: payment request " + args[0]);
					GameObject.Find("PAI_ADV").SendMessage(answerPaid ? "OnPaySuccess" : "OnPayFail", args[0].ToString());
					break;
				case "toast":
					Debug.Log("Toast: " + args[0]);
					break;
				case "exitGame":
					Debug.Log("Exit");
					Engine.quit = true;
					break;
				case "loadInterstitialAd":
				case "loadBannerAd":
				case "loadRewardVideoAd":
				case "loadInterstitialAdByPosition":
				case "loadRewardVideoAdByPosition":
					Debug.Log("Ads: no ad for " + methodName);
					GameObject.Find("PAI_ADV").SendMessage("OnShowAdFail", args[0].ToString());
					break;
				default:
					throw new Exception("No Java method " + methodName);
			}
		}
	}
}
