/*
 * Holds a brief snapshot of one entity on a planet. It covers the planet, entity and prototype
 * ids, the item prototype and prefab, two position and rotation pairs, animation and sign data,
 * recipe, filter and parameter values, connection arrays, power ratios, energy totals, readings
 * and item bundles. SetBriefInfo and SetBriefInfoExtra take a PlanetFactory and an entity id.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class EntityBriefInfo
{
	public int planetId;

	public int entityId;

	public int protoId;

	public ItemProto itemProto;

	public PrefabDesc prefabDesc;

	public Vector3 pos;

	public Quaternion rot;

	public Vector3 pos2;

	public Quaternion rot2;

	public AnimData animation;

	public SignData sign;

	public int stage;

	public int recipeId;

	public int filterId;

	public int parameter0;

	public int[] needs;

	public IODir[] connDirs;

	public int[] connObjectIds;

	public int[] connSlots;

	/// <summary>
	/// The three power ratios are doubles. The energy values that follow are longs, giving them
	/// 64-bit integer range.
	/// </summary>
	public double powerConsumerRatio;

	public double powerGeneraterRatio;

	public double powerAccumulateRatio;

	public long energyAccumulated;

	public long energyPerTick;

	public long energyCapPerTick;

	public double reading0;

	public double reading1;

	public ItemBundleInc storage;

	public ItemBundleInc equipment;

	public ItemBundle resource;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Reset()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Free()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBriefInfo(PlanetFactory _factory, int _entityId)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBriefInfoExtra(PlanetFactory _factory, int _entityId)
	{
	}
}
