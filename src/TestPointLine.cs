/*
 * Holds line start, line end and point Transforms, a dist float and a calculate toggle.
 */
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Update also run in the editor outside Play mode, whenever the scene
/// changes.
/// </summary>
[ExecuteInEditMode]
public class TestPointLine : MonoBehaviour
{
	public Transform lineStart;
	public Transform lineEnd;
	public Transform point;
	public float dist;
	public bool bCalculate;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
