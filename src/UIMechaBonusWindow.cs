/// <summary>
/// Holds one static string key; it is not readonly, so it can be reassigned.
/// </summary>
public static class UIMechaBonusWindow
{
	public static string tipObjectiveKey = "mecha-bonus-tip";
}
