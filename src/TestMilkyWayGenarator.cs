/*
 * Keeps three lists of positions, floats and longs, each preallocated for 200000 entries, together
 * with a seed, a text file path and a Gradient. Public methods read, regenerate and draw the
 * points. Unity calls OnGUI once per GUI event and FixedUpdate on each fixed step.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestMilkyWayGenarator : MonoBehaviour
{
	public Gradient grad;
	public int milkySeed;
	public string filePath = "MilkySeed.txt";
	/// <summary>
	/// The capacity only reserves space: Count starts at 0, and the list still grows past 200000 if
	/// more entries are added.
	/// </summary>
	public List<VectorLF3> seedPosList = new List<VectorLF3>(200000);
	public List<float> capList = new List<float>(200000);
	public List<long> seedList = new List<long>(200000);
	/// <summary>
	/// count is static, so every instance shares one value.
	/// </summary>
	public static int count;
	public int duringTime;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ReadPoint()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ReGeneratorPos()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnGUI()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FixedUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DrawAllPoint()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DebugDrawPoint(Vector3 point, float cap)
	{
	}

	/// <summary>
	/// The static constructor runs once, before the first instance is created or any static member
	/// such as count is used.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static TestMilkyWayGenarator()
	{
	}
}
