/*
 * Drives the main menu screen. It opens sub-menus with a link back to itself and keeps a shop
 * badge in step with the coin count. It also redeems promo codes. Start subscribes to the coin and
 * prompt events, and OnDestroy removes the same three handlers so static events don't reach a
 * destroyed menu. In redemption, EnterPromoCode shows waitMenu and a native text prompt, and the
 * prompt's result goes to PromptFinishedWithTextEvent. That method sends a web request through a
 * coroutine and reports through ReedemError, whose alert button hides waitMenu again.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : BaseMenu
{
    public BaseMenu loadingMenu;
    public LevelSelectMenu levelSelectMenu;
    public UnityEngine.UI.Toggle toggleSoundButton;
    public BaseMenu infoMenu;

    public AchievementsMenu achievementsMenu;
    public ShopMenu shopMenu;
    public ExitMenu exitMenu;
    public GameObject exitButton;
    public UnityEngine.UI.Text shopCount;


    public WaitMenu waitMenu;

    public UnityEngine.UI.RawImage avatar;
    public ButtonOnlyLeft fbButton;
    public GameObject[] socialIcons;

    public void Start()
    {
        // Setting isOn may raise the toggle's change callback, but ToggleSound writes only when
        // the value differs, so this sync leaves the setting as it is.
        toggleSoundButton.isOn = SoundMusic.isOnSound;

        // Runs the handler once with the current coins so the badge is right before any change
        // event arrives.
        OnChangeCoins(Upgrade.GetCoins());
        Upgrade.onChangeCoins += OnChangeCoins;
        EtceteraAndroidManager.promptFinishedWithTextEvent += PromptFinishedWithTextEvent;
        EtceteraAndroidManager.promptCancelledEvent += PromptCancelledEvent;

        OnFBChangeState(Singleton<RequestsServer>.Instance.state);

        // The first icon and the info button are hidden on every platform. Then Amazon hides index
        // 2 and every other platform hides index 1, so socialIcons needs at least three entries.
        socialIcons[0].SetActive(false);
        GameObject.Find("Canvas/MainMenu/InfoButton").SetActive(false);
        PAI_ADV.loadInterstitialAd();

        switch (MelriRo_Platform.current)
        {
            case PLATFORM.AMAZON:
                socialIcons[2].SetActive(false);
                break;
            default:
                socialIcons[1].SetActive(false);
                break;
        }
    }
    public void Play()
    {
        // Counts as a first launch when the intro flag isn't set and level (0,0) has no points.
        // That case loads the intro scene with location (-1,-1) instead of showing level select.
        if (PlayerPrefs.GetInt("was_intro", 0) != 1 && MelriRo_Progress.GetLevelPoints(0, 0) <= 0)
        {
            GameLogic.SetLevelLocationNumber(-1, -1);
            loadingMenu.Open();
            Application.LoadLevelAsync("02_back_3");
        }
        else
        {
            PAI_ADV.ShowAdv(PAI_ADV.Adv_Type.Start);
            levelSelectMenu.OpenWithBack(this);
        }
    }
    public void ToggleSound(bool value)
    {
        if(value != SoundMusic.isOnSound)
        {
            SoundMusic.isOnSound = value;
        }
    }
    public void OpenInfo()
    {
        infoMenu.OpenWithBack(this);
    }
    public void OpenSocial()
    {
        achievementsMenu.OpenWithBack(this);
    }
    public void OpenShop()
    {
        shopMenu.OpenWithBack(this);
    }
    public void ExitPrompt()
    {
        if (PAI_ADV.needGameExitPopup())
            exitMenu.OpenWithBack(this);
        else
            try
            {
                // Asks the current Android activity to exit through JNI. Any exception, such as
                // when not running on Android, is only logged.
                new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call("exitGame");
            }
            catch (System.Exception)
            {
                Debug.Log("exitGame error");
            }
    }
    public override void ClickBackButton()
    {
        ExitPrompt();
    }
    public void OnDestroy()
    {
        Upgrade.onChangeCoins -= OnChangeCoins;
        EtceteraAndroidManager.promptFinishedWithTextEvent -= PromptFinishedWithTextEvent;
        EtceteraAndroidManager.promptCancelledEvent -= PromptCancelledEvent;
    }

    protected void OnChangeCoins(int value)
    {
        // Counts the shop items that the given coins unlock. For example, 2 spec items plus 1
        // plant item shows "3". A count of 0 hides the badge's parent object.
        int count = Upgrade.GetShopEnabledSpecCount(value) + Upgrade.GetShopEnabledPlantCount(value);
        shopCount.transform.parent.gameObject.SetActive(count > 0);
        shopCount.text = count.ToString();
    }

    public void EnterPromoCode()
    {
        // waitMenu stays up until the button of ReedemError's alert hides it.
        waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_WAIT), LocalizedTexts.GetValue(TEXT_ID.PROC_REQUEST), true, false, false, this, null);
        EtceteraAndroid.showAlertPrompt("Outgiving of goodies.", "Enter the password!", "Look for the passwords in social networks.", string.Empty, "OK", "Cancel");
    }

    private void PromptFinishedWithTextEvent(string code)
    {
        // Both empty input and cancellation reach this branch, so they show the same reminder.
        if (string.IsNullOrEmpty(code))
        {
            ReedemError("Didn't you forget to enter something?");
        }
        else
        {
            Facebook.instance.getMe((error, me) =>
            {
                // The fbid parameter is added only when getMe reports no error. The code and
                // device id are URL-escaped.
                WWW www = new WWW("http://api.promo-service.example/promo/pm_use.php?code=" + WWW.EscapeURL(code) + "&uid=" + WWW.EscapeURL(PAI_ADV.getDeviceID()) + (!string.IsNullOrEmpty(error) ? string.Empty : "&fbid=" + WWW.EscapeURL(me.id)));

                // The coroutine runs on waitMenu, so the request is handled only while that object
                // stays active.
                waitMenu.StartCoroutine(WaitForRequest(www, w =>
                {
                    if (string.IsNullOrEmpty(w.error))
                    {
                        System.Collections.Generic.Dictionary<string, object> json = Prime31.Json.decode(w.text) as System.Collections.Generic.Dictionary<string, object>;
                        if (json != null && json.ContainsKey("status"))
                        {
                            // The JSON decoder gives numbers as long, so the value is cast to int.
                            // On status 0, coins arrives as a string, so "50" leads to
                            // AddCoins(50). Any other status shows the server's message.
                            switch ((int)(long)json["status"])
                            {
                                case 0:
                                    int coins = int.Parse(json["coins"] as string);
                                    Upgrade.AddCoins(coins);
                                    string message = " Bingo! Now you're " + coins + " coins richer!";
                                    if (json.ContainsKey("message") && !string.IsNullOrEmpty(json["message"] as string))
                                        message = message + "\n" + (json["message"] as string);
                                    // Success also goes through ReedemError, because it is the one
                                    // path that shows an alert and closes waitMenu.
                                    ReedemError(message);
                                    break;
                                default:
                                    ReedemError(json["message"] as string);
                                    break;
                            }
                        }
                        else
                            ReedemError("There has occurred a little error on the server!");
                    }
                    else
                        ReedemError("Something went wrong.\nPlease make sure you're connected to the internet and try again.");
                }));
            });
        }
    }
    IEnumerator WaitForRequest(WWW www, System.Action<WWW> callback)
    {
        // Suspends until the request finishes, whether it succeeded or failed.
        yield return www;
        callback(www);
    }
    void ReedemError(string error)
    {
        // Whichever button is pressed, the alert's callback hides waitMenu.
        Debug.Log(AMAlerts.Show("Outgiving of goodies.", error, new[] { "", "OK" }, button => waitMenu.SetActive(false)));
    }
    void PromptCancelledEvent()
    {
        PromptFinishedWithTextEvent(string.Empty);
    }

    public override void Awake()
    {
        base.Awake();
        exitButton.SetActive(true);
    }

    void OnFBChangeState(RequestsServer.STATE state)
    {
        // Both the avatar and the Facebook button are hidden whatever the state.
        avatar.gameObject.SetActive(false);
        fbButton.gameObject.SetActive(false);
    }
    public void FacebookLoginLogout()
    {
        if (Singleton<RequestsServer>.Instance.state == RequestsServer.STATE.OFFLINE)
        {
            // Only when offline with no network, it shows a failure in ShopMenu's waitMenu over
            // the active popup or menu and skips Toggle. Every other case toggles the login.
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                MenuController.GetMenu<ShopMenu>().waitMenu.Show(LocalizedTexts.GetValue(TEXT_ID.PROC_FAIL), LocalizedTexts.GetValue(TEXT_ID.FB_NO_INTERNET_MASSAGE), false, true, false, BaseMenu.activePopupMenu != null ? BaseMenu.activePopupMenu : BaseMenu.activeMenu, result => { });
                return;
            }
        }
        Singleton<RequestsServer>.Instance.Toggle();
    }
}
