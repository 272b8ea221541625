using System;

public class Player
{
	public Mecha mecha;

	public PlanetFactory factory;

	public int planetId;

	public StorageComponent package;

	public PlayerController controller = new PlayerController();

	public DeliveryPackage deliveryPackage = new DeliveryPackage();

	public int inhandItemId;

	public int inhandItemCount;

	public int inhandItemInc;

	public event Action onGenericDataChanged;

	/// <summary>
	/// Puts as many of count of itemId, with their share of inc, as fit into the package and
	/// returns how many went in. With throwTrash, what does not fit goes on the factory's ground.
	/// </summary>
	public int TryAddItemToPackage(int itemId, int count, int inc, bool throwTrash)
	{
		int added = count;
		if (package == null || !package.CanStackEx(itemId, ref added, inc) || package.AddItem(itemId, added, inc * added / count, out _, out _, useBan: false))
		{
			added = 0;
		}
		if (throwTrash && added < count)
		{
			factory.DropItemOnGround(itemId, count - added, null);
		}
		return added;
	}

	/// <summary>
	/// Takes up to count of itemId out of the package, last slots first; returns how many.
	/// </summary>
	public int TryRemoveItemFromPackage(int itemId, int count)
	{
		int removed = 0;
		for (int i = package.size - 1; i >= 0 && removed < count; i--)
		{
			if (package.grids[i].itemId == itemId)
			{
				removed += package.TakeItemFromGrid(i, ref package.grids[i].itemId, count - removed, out _);
			}
		}
		return removed;
	}

	/// <summary>
	/// Takes count items and incSupplement of their inc out of the hand, each at most what the
	/// hand holds (incSupplement is set to the inc taken); an emptied hand holds no item. Returns
	/// false when the hand held nothing to take.
	/// </summary>
	public bool DecreaseInHandItemCount(int count, ref int incSupplement)
	{
		if (count <= 0 || inhandItemCount <= 0)
		{
			return false;
		}
		incSupplement = Math.Min(incSupplement, inhandItemInc);
		inhandItemCount -= Math.Min(count, inhandItemCount);
		inhandItemInc -= incSupplement;
		if (inhandItemCount == 0)
		{
			inhandItemId = 0;
			inhandItemInc = 0;
		}
		return true;
	}

	public void SetHandItemId(int itemId, int count)
	{
		inhandItemId = itemId;
		inhandItemCount = count;
	}

	public void SetHandItemCount(int count)
	{
		inhandItemCount = count;
	}

	public void SetHandItemInc(int inc)
	{
		inhandItemInc = inc;
	}

	public void SetReactorItem(ItemProto item)
	{
		mecha.reactorStorage.itemId = item.ID;
	}
}
