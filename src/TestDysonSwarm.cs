/*
 * Holds Inspector references to a DysonSphere, a DysonSwarm and three materials, plus a
 * sail-removal index and toggle; Unity runs Start once before the first per-frame Update.
 */
using UnityEngine;

public class TestDysonSwarm : MonoBehaviour
{
	public DysonSphere dysonSphere;
	public DysonSwarm dysonSwarm;
	public Material sailFarMaterial;
	public Material sailNearMaterial;
	public Material bulletMaterial;
	public int removeOrbitSailsIndex;
	public bool removeOrbitSails;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
