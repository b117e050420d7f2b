/// <summary>
/// Store platforms; MelriRo_Platform.current starts at ANDROID, value 0.
/// </summary>
public enum PLATFORM
{
	ANDROID,
	AMAZON
}
