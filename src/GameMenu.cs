// The level's own menu.
public class GameMenu : BaseMenu
{
	// Ends the level and shows the menu.
	public void GameOver(bool win)
	{
		GameLogic.isEnd = true;
		GameLogic.isLose = !win;
		Open();
	}
}
