/*
 * Keeps production statistics for a factory. It holds a ProductStat pool tracked by a capacity and
 * a cursor, a PowerStat pool, and per-item production and consumption registers. Power generation,
 * consumption, discharge, charge and hash registers are kept as 64-bit totals, along with a
 * product index table. Methods set up, free, export and import the data, grow the pool, create a
 * stat for an item, and run per-tick steps named PrepareTick, GameTick and AfterTick.
 */
using System.Runtime.CompilerServices;
using System.IO;

public class FactoryProductionStat
{
	public ProductStat[] productPool;

	/// <summary>
	/// productCapacity is kept as its own field next to productPool. SetProductCapacity takes the
	/// new size.
	/// </summary>
	public int productCapacity;

	public int productCursor;

	public PowerStat[] powerPool;

	public long energyConsumption;

	public int[] productRegister;

	public int[] consumeRegister;

	/// <summary>
	/// These registers are longs, unlike the int arrays above, so large energy and hash totals fit
	/// in 64 bits.
	/// </summary>
	public long powerGenRegister;

	public long powerConRegister;

	public long powerDisRegister;

	public long powerChaRegister;

	public long hashRegister;

	public int[] productIndices;

	public bool itemChanged;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InitRegister()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Free()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Export(BinaryWriter w)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Import(BinaryReader r)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetProductCapacity(int newCapacity)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CreateProductStat(int itemId)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearRegisters()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PrepareTick()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AfterTick()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GameTick(long time)
	{
	}

	/// <summary>
	/// The level and item ids arrive together with an explicit count, itemCounts, for the itemIds
	/// array.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ComputeTheMiddleLevel(int level, int itemCounts, int[] itemIds)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddProductionToTotalArray(int itemId, int itemCount)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddConsumptionToTotalArray(int itemId, int itemCount)
	{
	}
}
