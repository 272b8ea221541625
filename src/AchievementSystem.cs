/*
 * Keeps per-id achievement state in an int-keyed dictionary with a dirty flag, timing floats, and
 * callbacks that take one id or none. It also declares result codes for loading and saving. Data
 * enters through the unlock, progress and reset calls. It leaves through SaveToFile/LoadFromFile,
 * through Export/Import on binary streams, and through the pull, sync and platform-specific calls.
 */
using System.Collections.Generic;
using System.IO;

public class AchievementSystem
{
	/// <summary>
	/// Members count up from zero, so DecryptError is 1 and NoSaveFile is 5, while ExceptionError
	/// is pinned at 99; inserting a member before NoSaveFile renumbers those after it but never 99.
	/// </summary>
	public enum EAchievementLoadError
	{
		NoError,
		DecryptError,
		DecompressError,
		SignCheckError,
		AccountInfoError,
		NoSaveFile,
		ExceptionError = 99
	}

	/// <summary>
	/// Matches the load enum at 0 for NoError and 99 for ExceptionError, so the two kinds of code
	/// line up numerically.
	/// </summary>
	public enum EAchievementSaveError
	{
		NoError,
		ExceptionError = 99
	}

	public float lastSyncTime;

	public bool achDirty;

	public float lastAchChangeTime;

	/// <summary>
	/// Keyed by the same int id that every achieveId parameter takes.
	/// </summary>
	public Dictionary<int, AchievementState> achievements;

	private EAchievementLoadError _loadError;

	private EAchievementSaveError _saveError;

	public System.Action<int> onAchievementChange;

	public System.Action onAllAchievementReset;

	public EAchievementLoadError loadError
	{
		get
		{
			return default(EAchievementLoadError);
		}
		set
		{
		}
	}

	public EAchievementSaveError saveError
	{
		get
		{
			return default(EAchievementSaveError);
		}
		set
		{
		}
	}

	public bool syncPlatformActive => default(bool);

	public void NotifyAchievementChange(int achieveId)
	{
	}

	public void NotifyAllAchievementReset()
	{
	}

	/// <summary>
	/// curTick is 0 when omitted, as is the same parameter of SetAchievementProgress.
	/// </summary>
	public void UnlockAchievement(int achieveId, long curTick = 0L)
	{
	}

	public bool IsLocalAchievementUnlocked(int achieveId)
	{
		return default(bool);
	}

	public long GetUnlockTick(int achieveId)
	{
		return default(long);
	}

	public void SetAchievementProgress(int achieveId, long progress, long curTick = 0L)
	{
	}

	public long GetLocalAchievementProgressValue(int achieveId)
	{
		return default(long);
	}

	public long GetAchievementTargetValue(int achieveId)
	{
		return default(long);
	}

	public void ResetAchievement(int achieveId)
	{
	}

	public void ResetAllAchievement()
	{
	}

	public void PullAchievementsFromPlatform()
	{
	}

	public void SyncAchievementsToPlatform()
	{
	}

	public void UnlockPlatformAchievement(AchievementProto proto)
	{
	}

	public void SetPlatformAchievementProgress(AchievementProto proto, long progress)
	{
	}

	public void ResetAllPlatformAchievement()
	{
	}

	public void Init()
	{
	}

	public void Free()
	{
	}

	public void Start()
	{
	}

	public void End()
	{
	}

	public void OnFixedUpdate()
	{
	}

	public void OnGameBegin()
	{
	}

	public void OnGameEnd()
	{
	}

	public void NotifyBeforeGameSave()
	{
	}

	public bool SaveToFile()
	{
		return default(bool);
	}

	public bool LoadFromFile()
	{
		return default(bool);
	}

	public void Export(BinaryWriter w)
	{
	}

	public void Import(BinaryReader r)
	{
	}

	public uint GetUserIdHashKey()
	{
		return default(uint);
	}
}
