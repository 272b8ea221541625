public static class StatisticsWindow
{
	/// <summary>
	/// n in at most four digits before a unit: 12345 is "12K", 12345678 is "12M".
	/// </summary>
	public static string ShortenNumber(long n)
	{
		string[] units = new string[] { "", "K", "M", "G", "T" };
		int unit = 0;
		while ((n >= 10000 || n <= -10000) && unit < units.Length - 1)
		{
			n /= 1000;
			unit++;
		}
		return n + units[unit];
	}
}
