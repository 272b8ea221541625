public static class StatisticsWindow
{
	public static string ShortenNumber(long n)
	{
		throw new System.NotImplementedException();
	}
}
