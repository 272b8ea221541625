/// <summary>
/// One kind of energy figure on one factory, as ProductStat is for an item: the energy produced
/// and consumed within each time level's span, and the rates per second computed from them. A
/// factory's powerPool holds, in this order, generation/consumption, discharge/charge of the
/// accumulators, and research.
/// </summary>
public class PowerStat
{
	public long[] product = new long[6];

	public long[] consume = new long[6];

	public long production;

	public long consumption;
}
