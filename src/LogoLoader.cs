/*
 * Shows each logo in turn with fade-in, hold and fade-out, sets the camera background per logo,
 * then loads scene 1 asynchronously. Update counts _time down through the phases. A click recorded
 * by InputUpdate is applied by Click on the following frame.
 */
using UnityEngine;

public class LogoLoader : MonoBehaviour {
  public Texture[] logos;
  public Color[] colors;

  public Camera ortoCamera;

  public bool fadeInFirst;
    
  public bool lastStop = true;
  public float displayTime = 2.0f;
  public float fadeTime = 1.0f;
  public float minFadeTime = 0.5f;

  private float _time;
  private int _curTexture;
  private bool _clickFlag;

  public GameObject chamoline;

  // Use this for initialization
  public void Awake () {
    if (Input.deviceOrientation == DeviceOrientation.Portrait || 
        Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown)
      Screen.orientation = (ScreenOrientation)Input.deviceOrientation;
    else
      Screen.orientation = ScreenOrientation.LandscapeLeft;

    _curTexture = 0;
    renderer.material.mainTexture = logos[_curTexture];
    // With fadeTime 1 and displayTime 2, a full cycle starts at 4: fade-in 4→3, hold 3→1, fade-out
    // 1→0. Without fadeInFirst, the first logo starts at 3, already opaque.
    if (fadeInFirst) { _time = fadeTime * 2 + displayTime; renderer.material.color = new Color(0.5f, 0.5f, 0.5f, 0.0f); }
    else { _time = fadeTime + displayTime; renderer.material.color = new Color(0.5f, 0.5f, 0.5f, 1.0f); }
    ortoCamera.backgroundColor = colors[_curTexture];

    int shortSide = Mathf.Min(Screen.width, Screen.height);
    int longSide = Mathf.Max(Screen.width, Screen.height);
    // Relative to 1024x768: a 1920x1080 screen gives 1024/1920*1080/768 = 0.75 times the set size.
    ortoCamera.orthographicSize *= 1024.0f / longSide * shortSide / 768.0f;
    // Wider than about 4:3 uses the 3.2 reference, otherwise 3.84.
    if ((float)longSide / shortSide > 1.35f) {
      chamoline.transform.position = -Vector3.up * 2.3f * (ortoCamera.orthographicSize / 3.2f);
      chamoline.transform.localScale *= ortoCamera.orthographicSize / 3.2f;
    }
    else {
      chamoline.transform.position = -Vector3.up * 2.3f * (ortoCamera.orthographicSize / 3.84f);
      chamoline.transform.localScale *= ortoCamera.orthographicSize / 3.84f;
    }
  }
  
  // Update is called once per frame
  public void Update () {
    if (_clickFlag) { Click(); }
    InputUpdate();

    _time -= Time.deltaTime;
    
    if (_time > fadeTime + displayTime) {
      renderer.material.color = new Color(0.5f, 0.5f, 0.5f, 1.0f * (fadeTime * 2 + displayTime - _time) / fadeTime);
    }
    else if (_time > fadeTime) {
      // With lastStop, the last logo never fades out. Loading starts when its fade-in ends, and
      // Load disables the component, so this runs once.
      if (_curTexture == logos.Length - 1 && lastStop) Load();
      renderer.material.color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
    }
    else if (_time > 0.0f) {
      renderer.material.color = new Color(0.5f, 0.5f, 0.5f, 1.0f * _time / fadeTime);
    }
    else {
      if (_curTexture == logos.Length - 1) { Load(); }
      else {
        _curTexture++; 
        renderer.material.mainTexture = logos[_curTexture];
        _time = fadeTime * 2 + displayTime;
        ortoCamera.backgroundColor = colors[_curTexture];

        if (_curTexture == logos.Length - 1) {
          renderer.material.mainTextureScale = new Vector2(1.0f, 0.75f);
          // The final logo shows 0.75 of its texture height and is raised by its offset from the
          // 3.84 reference size.
          transform.position += Vector3.up * (3.84f - ortoCamera.orthographicSize);
        }
      }
    }

    if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft || Input.deviceOrientation == DeviceOrientation.LandscapeRight)
      if ((int)Screen.orientation != (int)Input.deviceOrientation) Screen.orientation = (ScreenOrientation)Input.deviceOrientation;
  }

  void Click() {
    if (_curTexture == logos.Length - 1 && lastStop) return;
    // Early fade-in clicks keep _clickFlag set and apply later, as do clicks during fade-out,
    // which carry into the next logo.
    if (_time > fadeTime * 2 + displayTime - minFadeTime) return;
    if (_time > fadeTime + displayTime) {
      // Mirrors into the fade-out so alpha is unchanged: _time 3.6 (alpha 0.4) becomes 0.4, still
      // alpha 0.4.
      _time = fadeTime * 2 + displayTime - _time;
      _clickFlag = false;
    }
    else if (_time > fadeTime) {
      _time = fadeTime;
      _clickFlag = false;
    }
  }

  void InputUpdate() {
    if (Input.GetMouseButtonDown(0)) {
      _clickFlag = true;
    }
  }

  void Load() {
    chamoline.SetActive(true);
    enabled = false;
    Application.LoadLevelAsync(1);
  }
}
