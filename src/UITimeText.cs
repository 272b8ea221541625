using UnityEngine.UI;

/// <summary>
/// Shows a game tick count (60 ticks a second) as hours, minutes and seconds.
/// </summary>
public class UITimeText : Text
{
	public void set(long tick)
	{
		long seconds = tick / 60;
		text = string.Format("{0}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
	}
}
