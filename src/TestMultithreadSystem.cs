/*
 * Holds a MultithreadSystem, a MultithreadCount setting and four groups of
 * MultithreadTestPhysicsObject arrays, headed Inserter, Ship, Assembler and Trash. Each group has
 * the same five fields (a center, a count, the array, an executing flag and a re-random flag) plus
 * its own update method. InitPhyObjs builds an array from a count and a size, and DrawPhyObj takes
 * an array, a center and a color. CreateMultithreadSystem and DestroyMultithreadSystem are public
 * entry points beside Start, Update, FixedUpdate and OnDestroy.
 */
using System;
using UnityEngine;

public class TestMultithreadSystem : MonoBehaviour
{
	/// <summary>
	/// Range only clamps the Inspector slider to 1..300000; values assigned from code are not
	/// clamped.
	/// </summary>
	[Range(1, 300000)]
	public int maxMissionCnt = 100000;
	/// <summary>
	/// The same Inspector-only clamp applies here, with a range of 1..10000.
	/// </summary>
	[Range(1, 10000)]
	public int showEachObjCnt = 10000;
	public MultithreadSystem multithreadSystem;
	/// <summary>
	/// Defaults to true, and the four executing flags below default to false; serialized scene data
	/// can override any of these defaults.
	/// </summary>
	public bool enableMultithreadSystem = true;
	public MultithreadCount multithreadSetting;
	public bool applyNewSetting;

	[Header("Inserter")]
	public Vector3 firstCenter;
	public int firstPhyObjsCnt;
	public MultithreadTestPhysicsObject[] firstPhyObjs;
	public bool isFirstExecuting = false;
	public bool isReRanddomFirstPhyObjsCnt = false;
	
	[Header("Ship")]
	public Vector3 secondCenter;
	public int secondPhyObjsCnt;
	public MultithreadTestPhysicsObject[] secondPhyObjs;
	public bool isSecondExecuting = false;
	public bool isReRanddomSecondPhyObjsCnt = false;
	
	[Header("Assembler")]
	public Vector3 thirdCenter;
	public int thirdPhyObjsCnt;
	public MultithreadTestPhysicsObject[] thirdPhyObjs;
	public bool isThirdExecuting = false;
	public bool isReRanddomThirdPhyObjsCnt = false;
	
	[Header("Trash")]
	public Vector3 fourthCenter;
	public int fourthPhyObjsCnt;
	public MultithreadTestPhysicsObject[] fourthPhyObjs;
	public bool isFourthExecuting = false;
	public bool isReRanddomFourthPhyObjsCnt = false;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnDestroy()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FixedUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void CreateMultithreadSystem()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DestroyMultithreadSystem()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FirstPhyObjsUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SecondPhyObjsUpdate()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ThirdPhyObjsUpdate()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FourthPhyObjsUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public MultithreadTestPhysicsObject[] InitPhyObjs(int _objCnt, int _size)
	{
		return default(MultithreadTestPhysicsObject[]);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DrawPhyObj(MultithreadTestPhysicsObject[] _objs, Vector3 _center, Color _color)
	{
	}

	/// <summary>
	/// Returns an int, which is the type InitPhyObjs takes for its size argument.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public int GetRandomSize()
	{
		return default(int);
	}
}
