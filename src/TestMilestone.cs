/*
 * Lists milestone rows in the Inspector next to a global resetAll toggle. Each row has a name,
 * description, proto id, unlock tick, pattern id, parameters, and its own reset, unlock and log
 * toggles.
 */
using System;
using System.Runtime.ExceptionServices;
using Steamworks;
using UnityEngine;

public class TestMilestone : MonoBehaviour
{
	/// <summary>
	/// Serializable lets Unity show and save this nested class inside the datas array.
	/// </summary>
	[Serializable]
	public class MilestoneDisplayData
	{
		public string name;
		public string desc;
		public int protoId;
		public long unlockTick;
		public int patternId;
		public long[] parameters;
		public bool resetNow;
		public bool unlockNow;
		public bool logOnConsole;
	}

	public bool resetAll;
	public MilestoneDisplayData[] datas;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
