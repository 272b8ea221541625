/// <summary>
/// Holds the current Language in one static field, which starts as zhCN.
/// </summary>
public static class Localization
{
	public static Language language;
}
