/*
 * Hooks only Unity's per-frame Update, and the using alias makes Debug refer to UnityEngine.Debug.
 */
using UnityEngine;
using Debug = UnityEngine.Debug;

public class TestQueryHeight : MonoBehaviour
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
