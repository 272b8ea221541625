/// <summary>
/// Mecha state held by a Player: unit strings shared by every instance, and per instance a reactor
/// storage, a construction system, a four-slot fuel storage and a one-slot warp storage, each made
/// with the mecha, plus energy, power, capacity and count fields. Player.SetReactorItem writes the
/// reactor's item id.
/// </summary>
public class Mecha
{
	public static string powerUnit = "W";

	public static string thrusterPowerUnit = "kN";

	public ReactorStorage reactorStorage = new ReactorStorage();

	public ConstructionSystem constructionSystem = new ConstructionSystem();

	public StorageComponent fuelStorage = new StorageComponent(4);

	public StorageComponent warpStorage = new StorageComponent(1);

	public bool isLowEnergy;

	public int isLowEnergyAlarmSign;

	public bool noBuildMode;

	public double coreEnergyGen;

	public double currentReactorPowerUsageDegree;

	public double historyReactorPowerConsumption;

	public double historyReactorPowerReservation;

	public float numReduceEnergyByBonus;

	public float walkPowerRate;

	public int _warperCapacity;

	public int _cachedWarperCapacity;

	public int droneCount;

	public int triplines;

	public int tripinesLevel;

	public long baseEnergyPowerRequirement;

	public long reactorEnergyPerUnit;

	public long reactorEnergyPowerRequirement;

	public long thrusterPower;
}
