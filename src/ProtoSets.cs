/*
 * Defines two Serializable Proto subclasses: AbnormalityProto, with text fields and long
 * parameters, and AchievementProto, with target and step values, platform identifiers, flags and
 * an icon sprite.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class AbnormalityProto : Proto
{
	public string TipDesc;

	public string DeterminatorName;

	public long[] DeterminatorParams;

	public string AbnormalityDetail;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AbnormalityProto()
	{
	}
}
[Serializable]
public class AchievementProto : Proto
{
	public string Description;

	public long TargetValue;

	public long ProgressChangeStep;

	public string IconPath;

	public string PlatformSID;

	public string XGPSID;

	public string SteamStatSID;

	public ESyncPlatform SyncPlatformProgress;

	public bool ClearWhenLoad;

	public bool AllowDecrease;

	public bool AllowUseProperty;

	public string DeterminatorName;

	public long[] DeterminatorParams;

	public string RuntimeDataName;

	private string description_translate;

	public Sprite _iconSprite;

	/// <summary>
	/// Backed by description_translate, which is separate from the public Description field, so
	/// each has to be set on its own.
	/// </summary>
	public string description
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return description_translate;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			description_translate = value;
		}
	}

	/// <summary>
	/// A read-only property; the sprite itself is assigned through the public _iconSprite field.
	/// </summary>
	public Sprite iconSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _iconSprite;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Preload()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AchievementProto()
	{
	}
}
