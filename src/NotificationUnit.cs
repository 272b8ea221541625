/// <summary>
/// A trigger of a notification: the statistics it watches, kept private (readers reach it by name).
/// </summary>
public class NotificationUnit
{
	private GameStatData statData;

	public NotificationUnit(GameStatData statData)
	{
		this.statData = statData;
	}
}
