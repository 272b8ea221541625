public class ProductionStatistics
{
	public GameStatData[] factoryStatPool;

	public int[] productIds;

	public void CalculateProductionPerSecond(int timeLevel, ProductStat[] productPool, ref int productCursor)
	{
		throw new System.NotImplementedException();
	}

	public void CalculatePowerConsumptionPerSecond(int timeLevel, PowerStat[] powerPool, ref long energyConsumption, long factoryIndex)
	{
		throw new System.NotImplementedException();
	}

	public void CalculateElectronProduction(int timeLevel, PowerStat[] powerPool, ref long energyConsumption)
	{
		throw new System.NotImplementedException();
	}
}
