using UnityEngine;
using System;
using System.IO;
using System.Diagnostics;

using System.Text;
using System.Security.Cryptography;

using UnityEngine.UI;
#if __USE_ADMOB__
using GoogleMobileAds.Api;
#endif
public class PAI_ADV : MonoBehaviour
{
  static float TimerCB = -1000f;
  static float TimerCB_res = -1000f;
  static float TimerThrsold = 180f;
  public static bool NoCBOnResume = false;

  public enum Adv_Type
  {
    None = 0,
    Start = 1,
    Restartlevel,
    First_Start,
    Restore,
    FreeCoins_shop,
    FreeCoins_Game,
    Faillevel,
    Fail_buy
  };
  public static class AD_TYPE { public const int AD = 0; }
  public static int TypeOfAdv = 0;
  public static WaitMenu _waitmenu;

  static string zoneId = "zhVideo";
  public static bool NeeD_Reward = false;
  public static string getDeviceID()
  {
    return generateDeviceUniqueIdentifier(false);
  }
  public static void VungleEnd()
  {
    if (NeeD_Reward)
    {
      GetRewardCoins();
    }
  }


  public static void GetRewardCoins()
  {
    Upgrade.AddCoins(100);

    UnityEngine.Debug.Log("End Video");
    if (_waitmenu)
    {
      _waitmenu.Show(LocalizedTexts.GetValue(TEXT_ID.SUCCESS_HEADER), LocalizedTexts.GetValue(TEXT_ID.GOT_COINS),
                      false, true, false, null, (r) =>
                      {
                        _waitmenu.SetActive(false);
                      });
    }
    else
      UnityEngine.Debug.Log("No wait menu");
  }
  //----------------- CHARTBOOOST
  static void ShowCB()
  {

  }
  //------------- VUNGLE
  static void ShowVungle()
  {

  }
  //------------ END VUNGLE
  /////////////////////////////////// UNITY ADS
  static UnityEngine.Advertisements.ShowOptions Options;
  static void ShowUNItyADS()
  {

  }
  void HandleShowResult(UnityEngine.Advertisements.ShowResult result)
  {
    UnityEngine.Debug.LogError("UnityAds callback");
    switch (result)
    {
      case UnityEngine.Advertisements.ShowResult.Finished:
        UnityEngine.Debug.Log("Video completed. User rewarded  credits.");
        if (NeeD_Reward)
        {
          GetRewardCoins();
        }
        break;
      case UnityEngine.Advertisements.ShowResult.Skipped:
        UnityEngine.Debug.LogWarning("Video was skipped.");
        break;
      case UnityEngine.Advertisements.ShowResult.Failed:
        UnityEngine.Debug.LogError("Video failed to show.");
        break;


      default:

        break;
    }

  }

  void Start()
  {
    UnityEngine.Debug.Log("callback=" + gameObject.name);
  }
  public static PAI_ADV instance;
  public static void ShowAdv(Adv_Type advevent)
  {
  }
  private static string getMd5Hash(string input)
  {
    if (input == string.Empty)
      return string.Empty;
    else
    {
      byte[] data = MD5.Create().ComputeHash(Encoding.Default.GetBytes(input));
      var sBuilder = new StringBuilder();
      for (int i = 0; i < data.Length; i++)
      {
        sBuilder.Append(data[i].ToString("x2"));
      }
      return sBuilder.ToString(); // Return the hexadecimal string. 
    }
  }
  private static string generateDeviceUniqueIdentifier(bool oldBehavior)
  {
    return "";
  }

  public static void GetTransform(GameObject gameObject, string name)
  {
    UnityEngine.Debug.Log(name + " GetTransform begin -----------------------------------");
    Transform[] trans = gameObject.GetComponentsInChildren<Transform>(true);
    for (int i = 0; i < trans.Length; i++)
    {
      Transform currentTransform = gameObject.GetComponentsInChildren<Transform>(true)[i].transform;
      string path = currentTransform.name;
      while (currentTransform.parent != null)
      {
        currentTransform = currentTransform.parent;
        path = currentTransform.name + "/" + path;
      }
      UnityEngine.Debug.Log(path);
    }
    UnityEngine.Debug.Log(name + " GetTransform end -----------------------------------");
  }
  public static void GetUITextHave(GameObject gameObject, string name)
  {
    UnityEngine.Debug.Log(name + " GetUITextHave----------------------- begin");
    Text[] texts = gameObject.GetComponentsInChildren<Text>(true);
    for (int i = 0; i < texts.Length; i++)
    {
      Transform currentTransform = gameObject.GetComponentsInChildren<Text>(true)[i].transform;
      string path = currentTransform.name;
      while (currentTransform.parent != null)
      {
        currentTransform = currentTransform.parent;
        path = currentTransform.name + "/" + path;
      }
      UnityEngine.Debug.Log(gameObject.GetComponentsInChildren<Text>(true)[i].text + "--" + path);
    }
    UnityEngine.Debug.Log(name + " GetUITextHave--------------------- end");
  }

  public static GameObject FindGameObject(GameObject parent, string name)
  {
    if (parent.name == name)
    {
      return parent;
    }

    for (int i = 0, imax = parent.transform.childCount; i < imax; ++i)
    {
      GameObject child = FindGameObject(parent.transform.GetChild(i).gameObject, name);

      if (child != null)
      {
        return child;
      }
    }

    return null;
  }

  public static GameObject SetGameObjectActive(GameObject parent, string name, bool active)
  {
    GameObject result = null;
    if (parent.name == name)
    {
      result = parent;

    }

    for (int i = 0, imax = parent.transform.childCount; result == null && i < imax; ++i)
    {
      GameObject child = FindGameObject(parent.transform.GetChild(i).gameObject, name);

      if (child != null)
      {
        result = child;
        break;
      }
    }
    if (result != null)
      result.SetActive(active);
    return result;
  }

  public void OnShowAdSuccess(string adId)
  {
    UnityEngine.Debug.Log("OnShowAdSuccess------------" + adId);
    if (int.Parse(adId) == 1)
    {
      Upgrade.AddCoins(1000);
    }
    if (int.Parse(adId) == 2)
    {
      if (freeCoinObject != null)
      {
        freeCoinObject.SetActive(false);
      }
      Upgrade.AddCoins(game_end_coin);
    }

    if (_waitmenu)
    {
      _waitmenu.Show(LocalizedTexts.GetValue(TEXT_ID.SUCCESS_HEADER), LocalizedTexts.GetValue(TEXT_ID.GOT_COINS), false, true, false, null, (r) => { _waitmenu.SetActive(false); });
    }
  }
  public static int game_end_coin = 0;

  public void OnShowAdFail(string adId)
  {//adid -1 -> banner 0 -> insertion 1 -> video
    UnityEngine.Debug.Log("OnShowAdFail------------" + adId);
  }

  /// <summary>
  /// 加载广告
  /// </summary>
  /// <param name="adId">Ad identifier.</param>
  public static void loadAd(int adId)
  {
    UnityEngine.Debug.Log("ggad:loadAd-" + adId + isAdAvai());
    if (!isAdAvai())
    {
      if (adId > 0)
      {
        try
        {
          AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
          AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
          jo.Call("toast", "暂无广告");
        }
        catch (System.Exception)
        {
          UnityEngine.Debug.Log("toast ERROR");
        }

      }
      return;
    }

    try
    {
      if (adId == -1)
      {//banner 广告
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("loadBannerAd", adId);
      }
      else if (adId == ShowName.INTERSTITIAL)
      {//插屏
        int OpenCount = PlayerPrefs.GetInt("open_count", 0);
        if (OpenCount < 0)
        {
          OpenCount = 0;
        }
        if (OpenCount != 0)
        {
          if (OpenCount % 4 == 0)
          {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("loadInterstitialAd", adId);
          }
        }
        PlayerPrefs.SetInt("open_count", OpenCount + 1);
      }
      else
      {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("loadRewardVideoAd", adId);
      }
    }
    catch (System.Exception)
    {
      UnityEngine.Debug.Log("loadad ERROR");
    }


  }
  //--------------------------------pay start-------------------------
  public void OnPaySuccess(string payId)
  {
    UnityEngine.Debug.Log("OnPaySuccess=" + payId);
    if (int.Parse(payId) >= 0 && MelriRo_Purchase.purchaseCallback != null)
    {
      MelriRo_Purchase.purchaseCallback(true, 0);
      MelriRo_Purchase.purchaseCallback = null;
    }
  }

  public void OnPayFail(string payId)
  {
    UnityEngine.Debug.Log("OnPayFail=" + payId);
    if (int.Parse(payId) >= 0 && MelriRo_Purchase.purchaseCallback != null)
    {
      MelriRo_Purchase.purchaseCallback(false, 0);
      MelriRo_Purchase.purchaseCallback = null;
    }
  }

  public void OnPayCancel(string payId)
  {
    UnityEngine.Debug.Log("OnPayCancel=" + payId);
    if (int.Parse(payId) >= 0 && MelriRo_Purchase.purchaseCallback != null)
    {
      MelriRo_Purchase.purchaseCallback(false, 0);
      MelriRo_Purchase.purchaseCallback = null;
    }
  }

  public static void pay(int payId)
  {
    try
    {
      AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
      AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
      jo.Call("pay", payId);
    }
    catch (System.Exception)
    {
      UnityEngine.Debug.Log("pay ERROR");
      PAI_ADV.instance.OnPayFail(payId + "");
    }


  }
  public static void loadInterstitialAdByPosition(string position)
  {
    AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
    jo.Call("loadInterstitialAdByPosition", position);
  }
  public static void loadRewardVideoAdByPosition(string position)
  {
    AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
    jo.Call("loadRewardVideoAdByPosition", position);
  }
  //--------------------------------pay end---------------------------

  //--------------------------------广告部分 start-----------------

  public static void loadVideoAd()
  {
    UnityEngine.Debug.Log("ggad:loadVideoAd");
    AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
    jo.Call("loadRewardVideoAd", -2);
  }
  public static bool isAdAvai()
  {
    return false;
  }

  public static bool needGameExitPopup()
  {
    return false;
  }
  void Awake()
  {
    if (instance == null)
    {
      instance = this;
      DontDestroyOnLoad(gameObject);
    }
    else
    {
      Destroy(gameObject);
    }
  }
  public static GameObject freeCoinObject;
  //--------------------------------广告部分 end-----------------
  /// <summary>
  /// 插屏广告
  /// </summary>
  public static void loadInterstitialAd()
  {
    if (isAdAvai())
    {
      try
      {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("loadInterstitialAdByPosition", 0);
      }
      catch (System.Exception)
      {
        UnityEngine.Debug.Log("loadInterstitialAd ERROR");
      }
    }

  }

}
