/// <summary>
/// Holds one power exchanger's data: counts of empty and full items, an energy pool with current
/// and maximum levels, four belts each flagged as input or output, and a state value with a target
/// state. Its one method sets the empty-item count.
/// </summary>
public struct PowerExchangerComponent
{
	public int id;

	public int entityId;

	public int subId;

	public int networkId;

	public short emptyCount;

	public short fullCount;

	public float targetState;

	public float state;

	public long energyPerTick;

	public long currPoolEnergy;

	public long maxPoolEnergy;

	public int emptyId;

	public int fullId;

	public int belt0;

	public int belt1;

	public int belt2;

	public int belt3;

	public bool isOutput0;

	public bool isOutput1;

	public bool isOutput2;

	public bool isOutput3;

	public int outputSlot;

	public int inputSlot;

	public int outputRectify;

	public int inputRectify;

	public long currEnergyPerTick;

	public long capsCurrentTick;

	public const float transitionPerTick = 0.00557f;

	public const int maxCount = 20;

	/// <summary>
	/// Puts itemCount of the empty item into the exchanger, up to maxCount; other items are refused.
	/// </summary>
	public void SetEmptyTarget(int itemId, int itemCount)
	{
		if (itemId == this.emptyId)
		{
			// Counts at or above maxCount are capped, so 35 stores 20 while 7 stores 7.
			this.emptyCount = (short)(itemCount < maxCount ? itemCount : maxCount);
		}
	}
}
