/// <summary>
/// A value type of six long figures; assigning it copies all six.
/// </summary>
public struct PowerGenerationStat
{
	public long production;

	public long consumption;

	public long outputProduction;

	public long received;

	public long max;

	public long delta;
}
