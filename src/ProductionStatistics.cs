public class ProductionStatistics
{
	public GameStatData[] factoryStatPool;

	public int[] productIds;

	/// <summary>
	/// The seconds in each time level's span; the total level's figures are shown as whole counts.
	/// </summary>
	public static readonly long[] levelSeconds = new long[] { 60, 600, 3600, 36000, 360000, 1 };

	/// <summary>
	/// The rates of the products in productPool (up to the first empty slot) for timeLevel; their
	/// count goes to productCursor and their item IDs to productIds.
	/// </summary>
	public void CalculateProductionPerSecond(int timeLevel, ProductStat[] productPool, ref int productCursor)
	{
		productCursor = 0;
		while (productCursor < productPool.Length && productPool[productCursor] != null)
		{
			ProductStat stat = productPool[productCursor];
			stat.production = stat.product[timeLevel] / levelSeconds[timeLevel];
			stat.consumption = stat.consume[timeLevel] / levelSeconds[timeLevel];
			productCursor++;
		}
		productIds = new int[productCursor];
		for (int i = 0; i < productCursor; i++)
		{
			productIds[i] = productPool[i].itemId;
		}
	}

	/// <summary>
	/// The rates of generation/consumption and discharge/charge for timeLevel; energyConsumption is
	/// the factory's consumption per second.
	/// </summary>
	public void CalculatePowerConsumptionPerSecond(int timeLevel, PowerStat[] powerPool, ref long energyConsumption, long factoryIndex)
	{
		for (int i = 0; i < 2; i++)
		{
			powerPool[i].production = powerPool[i].product[timeLevel] / levelSeconds[timeLevel];
			powerPool[i].consumption = powerPool[i].consume[timeLevel] / levelSeconds[timeLevel];
		}
		energyConsumption = powerPool[0].consumption;
	}

	/// <summary>
	/// The rates of research for timeLevel; energyConsumption is the energy research takes per
	/// second.
	/// </summary>
	public void CalculateElectronProduction(int timeLevel, PowerStat[] powerPool, ref long energyConsumption)
	{
		powerPool[2].production = powerPool[2].product[timeLevel] / levelSeconds[timeLevel];
		powerPool[2].consumption = powerPool[2].consume[timeLevel] / levelSeconds[timeLevel];
		energyConsumption = powerPool[2].consumption;
	}
}
