/// <summary>
/// A BaseMenu with no members of its own, built as a full menu.
/// </summary>
public class AchievementsMenu : BaseMenu
{
}
