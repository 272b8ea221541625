/*
 * Holds a single printf toggle and hooks Unity's Start, which runs once before the first frame,
 * and Update, which runs every frame.
 */
using UnityEngine;

public class TestPowerStrengthForGeothermal : MonoBehaviour
{
	public bool printf;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
