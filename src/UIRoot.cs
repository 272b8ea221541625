public class UIRoot
{
	public static UIRoot instance;

	public UIGame uiGame;

	public void OnGameSaveLoadConfirmed(string file)
	{
		DSPGame.LoadFile = file;
	}
}
