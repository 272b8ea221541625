using System.Text;

public static class Utils
{
	public static double WPowerScale(long power)
	{
		throw new System.NotImplementedException();
	}

	public static double PowerConsumeS2RateT(long power, float rate)
	{
		throw new System.NotImplementedException();
	}

	public static string TinyMoneyFormat(long n)
	{
		throw new System.NotImplementedException();
	}

	public static void StringBuilderReplace(StringBuilder sb, string s, int n)
	{
		throw new System.NotImplementedException();
	}
}
