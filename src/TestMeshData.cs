/*
 * Pairs a MeshData and a file path with a Unity Mesh and Material; Unity calls Start once, Update
 * every frame and OnDestroy when the component or its GameObject is destroyed.
 */
using UnityEngine;

public class TestMeshData : MonoBehaviour
{
	public MeshData meshData;
	public string path;
	public Mesh mesh;
	public Material material;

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
}
