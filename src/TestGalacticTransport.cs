/*
 * Mirrors a pool of station descriptors, a recycle array, a capacity and two cursors as Inspector
 * fields, and offers a SetArrayEmpty overload for each of the two array types.
 */
using UnityEngine;

public class TestGalacticTransport : MonoBehaviour
{
	[System.Serializable]
	public struct StationDesc
	{
		public bool notNull;

		public int id;

		public int gid;

		public int entityId;

		public int planetId;
	}

	public StationDesc[] galacticPool;

	public int[] galacticRecycle;

	public int galacticCapacity;

	public int galacticCursor;

	public int galacticRecycleCursor;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	/// <summary>
	/// The array is passed by ref, so the method can replace the caller's array reference itself,
	/// not just change its elements.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetArrayEmpty(ref StationDesc[] arr)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetArrayEmpty(ref int[] arr)
	{
	}
}
