/*
 * A Unity component whose static fields hold the current game, the galaxy-view logic and web
 * client, and the achievement and property systems. They also hold the chosen game description and
 * launch flags, all reachable without an instance. Static methods start, end, pause and resume
 * play. The instance methods are Unity's lifetime and per-frame callbacks.
 */
using System.Collections.Generic;
using UnityEngine;

public class DSPGame : MonoBehaviour
{
	public static DSPGame instance;

	[SerializeField]
	public GameMain gamePrefab;

	public static GameMain Game;

	public static MilkyWayLogic milkyWayLogic;

	public static MilkyWayWebClient milkyWayWebClient;

	public static AchievementSystem achievementSystem;

	public static PropertySystem propertySystem;

	public static GameDesc GameDesc;

	public static Dictionary<string, GameDesc> GameDescMap;

	/// <summary>
	/// The only static field given a value at declaration, so it holds an object from type
	/// initialization onward while the others start null, zero or false.
	/// </summary>
	public static GameInstanceRawData gameInstanceRawData = new GameInstanceRawData();

	public static string LoadFile;

	public static int LoadDemoIndex;

	public static bool IsMenuDemo;

	public static bool SkipPrologue;

	public static bool WillEnableSandboxTools;

	public static GameOption globalOption;

	public KeyConfig m_key;

	public static bool milkyWayActivated;

	public static bool MenuDemoLoaded
	{
		get
		{
			return default(bool);
		}
	}

	public static KeyConfig key
	{
		get
		{
			return null;
		}
	}

	public void Awake()
	{
	}

	public void OnDestroy()
	{
	}

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void FixedUpdate()
	{
	}

	public void LateUpdate()
	{
	}

	public static void CreateGameMainObject()
	{
	}

	public static void DestroyGameMainObject()
	{
	}

	public static void ShutApplicationImmediate()
	{
	}

	public static void HandleMonoApplicationQuit()
	{
	}

	public static void StartGame(GameDesc _gameDesc)
	{
	}

	public static void StartGameSkipPrologue(GameDesc _gameDesc)
	{
	}

	/// <summary>
	/// Overloads StartGame(GameDesc); a bare null argument will not compile because it matches both
	/// the GameDesc and the string parameter.
	/// </summary>
	public static void StartGame(string _loadFile)
	{
	}

	public static void StartDemoGame(int index)
	{
	}

	public static void EndGame()
	{
	}

	public static void ExitProgram()
	{
	}

	public static bool PauseGameToMilkyWay()
	{
		return default(bool);
	}

	public static void ResumeGameFromMilkyWay()
	{
	}

	public static void NotifyOnEndMilkyWayLoading()
	{
	}

	public static void UnloadMilkyWay()
	{
	}

	public static void PauseGameToMechaEditor()
	{
	}

	public static void ResumeGameFromMechaEditor()
	{
	}
}
