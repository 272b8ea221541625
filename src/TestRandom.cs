/*
 * Holds a seed and two DotNet35Random fields, rand and rand35; Unity runs Start once before the
 * first frame and Update every frame.
 */
using UnityEngine;

public class TestRandom : MonoBehaviour
{
	public int seed;
	public DotNet35Random rand;
	public DotNet35Random rand35;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
