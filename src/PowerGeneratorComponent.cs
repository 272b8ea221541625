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

	public void SetEmptyFuel(int itemId, int itemCount, int itemInc)
	{
		throw new System.NotImplementedException();
	}

	public void ThrowInFuel(int itemId, int count, out int a, out int b)
	{
		throw new System.NotImplementedException();
	}
}
