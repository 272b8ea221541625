/// <summary>
/// Static access to the running game; history, statistics and mainPlayer read through data and
/// return null while data is null.
/// </summary>
public class GameMain
{
	public static GameData data;

	public static WaveSystem waveSystem;

	public static EnemySystem enemySystem;

	public static SpaceSector spaceSector;

	public static GameHistoryData history
	{
		get
		{
			return data?.history;
		}
	}

	public static GameStatData statistics
	{
		get
		{
			return data?.statistics;
		}
	}

	public static Player mainPlayer
	{
		get
		{
			return data?.mainPlayer;
		}
	}
}
