/*
 * Keeps an ejector id, an EjectorComponent field and orbit-setting inputs, and Unity calls Update
 * on it every frame.
 */
using UnityEngine;

public class TestEjector : MonoBehaviour
{
	public int ejectorId;
	public EjectorComponent ejectorData;
	public int setOrbitId;
	public bool setOrbit;
	public bool continousSetOrbit;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
