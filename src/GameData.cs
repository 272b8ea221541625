/*
 * Holds the state of a single game in one place: account, description, galaxy, history,
 * statistics, preferences, factories, Dyson spheres and the systems that run alongside them. Four
 * properties wrap private backing fields for the local star, local planet, main player and guide
 * mission.
 */
using System.Runtime.CompilerServices;
using ABN;
using UnityEngine;

public class GameData
{
	/// <summary>
	/// Patch level of this data; the constants below number the levels one through eight.
	/// </summary>
	public int patch;

	public const int PATCH_UPGRADE_PC = 1;

	public const int PATCH_UPGRADE_ANIM = 2;

	public const int PATCH_UPGRADE_MONITOR = 3;

	public const int PATCH_LAB_INC_ERROR = 4;

	public const int PATCH_GAMMA_INC_ERROR = 5;

	public const int PATCH_ADVMINER_BUG = 6;

	public const int PATCH_UPGRADE_DISPENSER_AND_STATION = 7;

	public const int PATCH_CARRYING_CAPACITY_OF_COURIER = 8;

	/// <summary>
	/// Equals the highest of the constants above.
	/// </summary>
	public const int CURRENT_PATCH = 8;

	public AccountData account;

	public string gameName;

	public GameDesc gameDesc;

	public GalaxyData galaxy;

	public GameHistoryData history;

	private bool hidePlayerModelValue;

	private bool disableControllerValue;

	public GameStatData statistics;

	public GamePrefsData preferences;

	public PlanetFactory[] factories;

	/// <summary>
	/// Held separately from the length of the factories array.
	/// </summary>
	public int factoryCount;

	public GalacticTransport galacticTransport;

	public TrashSystem trashSystem;

	public DysonSphere[] dysonSpheres;

	public MilestoneSystem milestoneSystem;

	public GameAchievementData gameAchievement;

	public GameAbnormalityData_0925 abnormalData;

	/// <summary>
	/// Raw screenshot bytes; this class does not interpret them.
	/// </summary>
	public byte[] screenShot;

	private StarData localStarValue;

	private PlanetData localPlanetValue;

	private Player mainPlayerValue;

	private CustomMission guideMissionValue;

	public WarningSystem warningSystem;

	public VectorLF3 relativePos;

	public Quaternion relativeRot;

	public bool demoTicked;

	/// <summary>
	/// Each accessor here only reads or writes its backing field; NoInlining keeps every get and
	/// set an actual method call instead of letting the JIT inline it.
	/// </summary>
	public StarData localStar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return localStarValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			localStarValue = value;
		}
	}

	public PlanetData localPlanet
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return localPlanetValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			localPlanetValue = value;
		}
	}

	public Player mainPlayer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return mainPlayerValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			mainPlayerValue = value;
		}
	}

	public CustomMission guideMission
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return guideMissionValue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			guideMissionValue = value;
		}
	}
}
