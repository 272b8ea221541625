/// <summary>
/// One item's figures on one factory: the counts produced and consumed within each time level's
/// span (indexed by the time level, UIStatisticsWindow.ONE_MIN to LEVEL_TOTAL), and the rates
/// per second that ProductionStatistics computes from them for the level shown.
/// </summary>
public class ProductStat
{
	public int itemId;

	public long[] product = new long[6];

	public long[] consume = new long[6];

	public long production;

	public long consumption;
}
