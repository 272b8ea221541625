/// <summary>
/// A save's name, game mode and raw data; isSandbox is true only when the mode is Sandbox.
/// </summary>
public class GameDesc
{
	public static GameDesc defaultDesc;

	public string name;

	public EGameMode gameMode;

	public GameDescRawData rawData;

	public bool isSandbox
	{
		get
		{
			return gameMode == EGameMode.Sandbox;
		}
	}
}
