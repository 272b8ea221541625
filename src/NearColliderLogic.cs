/*
 * Holds collider state for one planet: the PlanetData reached through the planet property, a
 * collider chunk array, an array of active block hashes with a separate count, and a dictionary of
 * collider objects keyed by int. The area queries each take a center, a radius and a caller-owned
 * int array and return an int. The entity queries and ExpandArrayCapacity take their array by ref,
 * so they can hand the caller a replacement array.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class NearColliderLogic
{
	private PlanetData planetData;

	public ColliderContainer[] colChunks;

	/// <summary>
	/// The array and activeColHashCount are separate public fields, so code that writes one has to
	/// keep the other consistent by hand.
	/// </summary>
	public int[] activeColHashes;

	public int activeColHashCount;

	public Dictionary<int, ColliderObject> colliderObjs;

	public List<int> _delList;

	public PlanetData planet
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return planetData;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			planetData = value;
		}
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(PlanetData _planet)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Free()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshCollidersOnArrayChange()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshCollidersLive()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DeleteDeadColliders()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int FindColliderId(Collider cc)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MarkActivePos(Vector3 pos)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GameTick()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdatePlayerPosNear()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateCursorNear()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ActiveBuildPreviewsNear(BuildPreview[] _bpArray, int _bpCursor)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ActiveEntityBuildCollidersInArea(Vector3 center, float areaRadius)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ActiveCollidersInArea(Vector3 center, float areaRadius)
	{
	}

	/// <summary>
	/// entityIds is passed by ref, so the method may assign a different array, for example a larger
	/// one, and the caller's variable then holds that new reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetEntitiesInAreaNonAlloc(Vector3 center, float areaRadius, ref int[] entityIds)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetEntitiesInAreaWhenReformNonAlloc(Vector3 center, float areaRadius, ref int[] entityIds)
	{
        return 0;
	}

	/// <summary>
	/// Unlike the entity queries, vegeIds is passed by value: the method can write into the array,
	/// but it cannot swap the caller's reference for another array.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetVegetablesInAreaNonAlloc(Vector3 center, float areaRadius, int[] vegeIds)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetVegetablesInAreaWhenPlantNonAlloc(Vector3 center, float areaRadius, int[] vegeIds)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetVeinsInAreaNonAlloc(Vector3 center, float areaRadius, int[] veinIds)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetVeinsInOceanInAreaNonAlloc(Vector3 center, float areaRadius, int[] veinIds)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPrebuildsInAreaNonAlloc(Vector3 center, float areaRadius, int[] prebuildIds)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetBuildingsInAreaNonAlloc(Vector3 center, float areaRadius, int[] buildingIds, bool ignoreAltitude)
	{
        return 0;
	}

	/// <summary>
	/// Taking _arr by ref lets the method assign a new array to the caller's variable, while any
	/// other reference to the old array keeps pointing at the old one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ExpandArrayCapacity(ref int[] _arr)
	{
	}
}
