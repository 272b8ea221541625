/*
 * Holds a Bounds, two fade values defaulting to 40000 and 560000, and an int-to-int levelChanges
 * map, and Unity calls Update on it every frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestPlanetLevel : MonoBehaviour
{
	public Bounds bound;

	public float fade0 = 40000f;

	public float fade1 = 560000f;

	public Dictionary<int, int> levelChanges = new Dictionary<int, int>();
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

}
