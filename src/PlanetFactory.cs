using System.Collections.Generic;

public class PlanetFactory
{
	public PlanetData planet;

	public EntityData[] entityPool;

	public FactoryStorage factoryStorage;

	public FactorySystem factorySystem;

	public PowerSystem powerSystem;

	public DefenseSystem defenseSystem;

	public long[] veinAmounts;

	/// <summary>
	/// The items dropped on the ground, by item ID: how many of each lie there.
	/// </summary>
	public Dictionary<int, int> groundItems = new Dictionary<int, int>();

	/// <summary>
	/// The count of the items held in the storage at storageIndex, or "-" when there is none there.
	/// </summary>
	public string InspectStorage(int storageIndex)
	{
		StorageComponent[] storagePool = this.factoryStorage.storagePool;
		if (storageIndex <= 0 || storageIndex >= storagePool.Length || storagePool[storageIndex] == null)
		{
			return "-";
		}
		int count = 0;
		for (int i = 0; i < storagePool[storageIndex].size; i++)
		{
			count += storagePool[storageIndex].grids[i].count;
		}
		return count.ToString();
	}

	public void DropItemOnGround(int itemId, int count, object extra)
	{
		this.groundItems.TryGetValue(itemId, out int lying);
		this.groundItems[itemId] = lying + count;
	}
}
