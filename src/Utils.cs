using System.Globalization;
using System.Text;

public static class Utils
{
	/// <summary>
	/// A power in W on the kilo scale (kW, kN).
	/// </summary>
	public static double WPowerScale(long power)
	{
		return power / 1000.0;
	}

	/// <summary>
	/// The consumption of a power per second at the given usage rate.
	/// </summary>
	public static double PowerConsumeS2RateT(long power, float rate)
	{
		return power * (double)rate;
	}

	/// <summary>
	/// A large number in short form: 1500000 is "1.5M".
	/// </summary>
	public static string TinyMoneyFormat(long n)
	{
		string[] units = { "", "K", "M", "G", "T", "P", "E" };
		int i = 0;
		double v = n;
		while (v >= 1000.0 && i < units.Length - 1)
		{
			v /= 1000.0;
			i++;
		}
		return v.ToString("0.##", CultureInfo.InvariantCulture) + units[i];
	}

	/// <summary>
	/// Replaces each s in sb with the number n.
	/// </summary>
	public static void StringBuilderReplace(StringBuilder sb, string s, int n)
	{
		sb.Replace(s, n.ToString());
	}
}
