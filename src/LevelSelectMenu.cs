/// <summary>
/// A BaseMenu with nothing of its own, opened at start when startMenuIndex is 2.
/// </summary>
public class LevelSelectMenu : BaseMenu
{
}
