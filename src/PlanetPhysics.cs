/*
 * Groups the physics state of one planet: the PlanetData behind the planet property, a
 * NearColliderLogic and a RaycastLogic, a collider chunk array and a public dirty flag. Collider
 * data goes in through two AddColliderData overloads that return an int. It is read, written and
 * removed by an int colId, and a second GetColliderData overload looks it up from a Collider
 * instead.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PlanetPhysics
{
	private PlanetData planetData;

	public NearColliderLogic nearColliderLogic;

	public RaycastLogic raycastLogic;

	public ColliderContainer[] colChunks;

	/// <summary>
	/// Block grid sizes: 10 blocks per axis gives 10 × 10 = 100 per face, and 100 × 6 faces gives
	/// the 600 in kColBlockCount.
	/// </summary>
	public const int kColBlockPerAxis = 10;

	public const int kColBlockPerFace = 100;

	public const int kColBlockCount = 600;

	/// <summary>
	/// Public, so it can be set directly as well as through SetPlanetPhysicsColliderDirty.
	/// </summary>
	public bool isPlanetPhysicsColliderDirty;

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
	public void Init()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Free()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int AddColliderData(ColliderData cd)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int AddColliderData(int _objId, EObjectType _objType, EColliderUsage _usage, EColliderShape _shape, Vector3 _pos, Vector3 _ext, float _radius, Quaternion _q)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveColliderData(int colId)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RemoveLinkedColliderData(int colId)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ColliderData GetColliderData(int colId)
	{
        return default(ColliderData);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetColliderData(int colId, ColliderData cd)
	{
	}

	/// <summary>
	/// The out parameter must be assigned on every return path, so cd is given a default value even
	/// when the bool result is false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetColliderData(Collider cc, out ColliderData cd)
	{
        cd = default(ColliderData);
        return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static IntVector3 PhysBlockIPos(Vector3 pos)
	{
        return default(IntVector3);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int IPosToHash(IntVector3 ipos)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int HashPhysBlock(Vector3 pos)
	{
        return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GameTick()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LateUpdate()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshColliders()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPlanetPhysicsColliderDirty()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateCollidersForCursor()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NotifyObjectRemove(EObjectType objType, int objId)
	{
	}
}
