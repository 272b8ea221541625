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

	public int TryAddItemToPackage(int itemId, int count, int inc, bool throwTrash)
	{
		throw new NotImplementedException();
	}

	public int TryRemoveItemFromPackage(int itemId, int count)
	{
		throw new NotImplementedException();
	}

	public bool DecreaseInHandItemCount(int count, ref int incSupplement)
	{
		throw new NotImplementedException();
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
