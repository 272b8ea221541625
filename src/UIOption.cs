/// <summary>
/// Six comparison symbols, in order: equal, not equal, greater, greater-or-equal, less,
/// less-or-equal.
/// </summary>
public static class UIOption
{
	public static string[] comparisonStateTexts = new string[] { "=", "≠", ">", "≥", "<", "≤" };
}
