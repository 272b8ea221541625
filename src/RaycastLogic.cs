/*
 * Holds raycast state for one planet. This covers the doCast and ignore flags and a set of cast
 * fields for the hit collider, entity, prebuild, vegetation, vein, their protos, and a position,
 * rotation and size. It also holds a castAll array with its own count, chunk and active-hash data,
 * and a reusable RCHCPU. The static MCLs array and LoadStatic belong to the type rather than to
 * any one planet.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class RaycastLogic
{
	private PlanetData planetData;

	public bool doCast;

	public bool ignoreVegeAndVein;

	public bool ignoreInserter;

	public bool castSucceed;

	public ColliderData castCollider;

	public EntityData castEntity;

	public PrebuildData castPrebuild;

	public VegeData castVege;

	public VeinData castVein;

	public ItemProto castItemProto;

	public VegeProto castVegeProto;

	public VeinProto castVeinProto;

	public Vector3 castObjectPos;

	public Quaternion castObjectRot;

	public Vector3 castObjectSize;

	public RCHCPU castHit;

	/// <summary>
	/// A compile-time constant of 128; the real length of castAll is set wherever that array is
	/// created, not by this declaration.
	/// </summary>
	public const int kCastAllMax = 128;

	public RaycastData[] castAll;

	public int castAllCount;
	public PlanetFactory factory;
	public ColliderContainer[] colChunks;
	public MeshCollider mclDummy;
	/// <summary>
	/// Static, so one array is shared by all RaycastLogic instances.
	/// </summary>
	public static Mesh[] MCLs;
	public int[] activeColHashes;
	public int activeColHashCount;

	public RCHCPU rch;

	public const float kRaycastLength = 480f;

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
	public static void LoadStatic()
	{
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
	public void InsertRaycast(EObjectType objType, int objId, RCHCPU rch)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NotifyObjectRemove(EObjectType objType, int objId)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void NotifyBatchObjectRemove()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MarkActivePos(Vector3 pos)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MarkActivePos(IntVector3 ipos)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GameTick()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MarkSegment(Ray ray, float start, float segLen, float end)
	{
	}
}
