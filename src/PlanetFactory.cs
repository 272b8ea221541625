public class PlanetFactory
{
	public PlanetData planet;

	public EntityData[] entityPool;

	public FactoryStorage factoryStorage;

	public FactorySystem factorySystem;

	public PowerSystem powerSystem;

	public DefenseSystem defenseSystem;

	public long[] veinAmounts;

	public string InspectStorage(int storageIndex)
	{
		throw new System.NotImplementedException();
	}

	public void DropItemOnGround(int itemId, int count, object extra)
	{
		throw new System.NotImplementedException();
	}
}
