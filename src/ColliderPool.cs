/*
 * A Unity component that keeps a prefab, a pool array, a capacity and a cursor for each of the
 * box, capsule and sphere collider types, and reaches its one shared object through the static
 * instance property backed by _instance.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ColliderPool : MonoBehaviour
{
	/// <summary>
	/// Static, so this single value is shared by every ColliderPool and is what both instance
	/// accessors read and write.
	/// </summary>
	private static ColliderPool _instance;

	public BoxCollider bcPrefab;

	public CapsuleCollider ccPrefab;

	public SphereCollider scPrefab;

	public BoxCollider[] bcPool;

	public CapsuleCollider[] ccPool;

	public SphereCollider[] scPool;

	public int bcCap;

	public int ccCap;

	public int scCap;

	/// <summary>
	/// Cursors and caps are plain public ints kept apart from their arrays, so nothing in the types
	/// ties them to the array lengths.
	/// </summary>
	public int bcCursor;

	public int ccCursor;

	public int scCursor;

	public static ColliderPool instance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _instance;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_instance = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Create()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Destroy()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Awake()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnDestroy()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBCapacity(int newCapacity)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCCapacity(int newCapacity)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSCapacity(int newCapacity)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static Collider TakeCollider(ColliderData cdata)
	{
        return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void PutCollider(Collider c)
	{
	}
}
