public struct PowerGeneratorComponent
{
	public int id;

	public int entityId;

	public int subId;

	public int networkId;

	public bool photovoltaic;

	public bool wind;

	public bool gamma;

	public bool geothermal;

	public long genEnergyPerTick;

	public long useFuelPerTick;

	public short fuelMask;

	public long fuelEnergy;

	public short curFuelId;

	public short fuelId;

	public short fuelCount;

	public short fuelInc;

	public bool productive;

	public byte fuelIncLevel;

	public long fuelHeat;

	public int catalystId;

	public int catalystPoint;

	public int catalystIncPoint;

	public int productId;

	public float productCount;

	public long productHeat;

	public float warmup;

	public float warmupSpeed;

	public float ionEnhance;

	public float gthStrength;

	public float x;

	public float y;

	public float z;

	public float currentStrength;

	public long capacityCurrentTick;

	public long generateCurrentTick;

	public bool boost;

	public const int BOOST_SCALE = 100;

	public const float kMaxProductCount = 20f;

	public bool alarmSwitch;

	/// <summary>
	/// Fills a generator that has no fuel with the given fuel.
	/// </summary>
	public void SetEmptyFuel(int itemId, int itemCount, int itemInc)
	{
		if (this.fuelCount == 0 && (this.fuelMask & ItemProto.fuelMask[itemId]) != 0)
		{
			this.fuelId = (short)itemId;
			this.fuelCount = (short)itemCount;
			this.fuelInc = (short)itemInc;
		}
	}

	/// <summary>
	/// Adds count of the fuel when the generator burns it and holds no other; leftCount is the
	/// count not taken, usedInc the inc points used (none: the items come without inc).
	/// </summary>
	public void ThrowInFuel(int itemId, int count, out int leftCount, out int usedInc)
	{
		leftCount = count;
		usedInc = 0;
		if (count > 0 && (this.fuelCount == 0 || this.fuelId == itemId) && (this.fuelMask & ItemProto.fuelMask[itemId]) != 0)
		{
			this.fuelId = (short)itemId;
			this.fuelCount += (short)count;
			leftCount = 0;
		}
	}
}
