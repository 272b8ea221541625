/// <summary>
/// One shared instance holds the game UI and hands a confirmed save file to DSPGame.LoadFile.
/// </summary>
public class UIRoot
{
	public static UIRoot instance = new UIRoot();

	public UIGame uiGame;

	public void OnGameSaveLoadConfirmed(string file)
	{
		DSPGame.LoadFile = file;
	}
}
