/*
 * Exposes Inspector-editable settings for sails, a sphere layer, frames and shells beside a
 * DysonSphere reference, and hooks Unity's frame callbacks around public Add and Test methods.
 * Unity calls Start once before the first Update, Update every frame, FixedUpdate on the fixed
 * physics step, LateUpdate after all Updates of the frame, OnPostRender after a camera renders and
 * OnGUI once per GUI event. None of the Add or Test methods takes arguments, so any input they use
 * must come from the object's state, such as these public fields.
 */
using UnityEngine;

public class TestDysonSphere : MonoBehaviour
{
	public DysonSphere dysonSphere;
	public float gravity;
	public int speed;
	public int add_speed;
	public float minDist;
	public float maxDist;
	public Material material;
	public int sailLife;
	/// <summary>
	/// Header only adds a label in the Inspector; the grouped fields below serialize exactly like
	/// the ones above it.
	/// </summary>
	[Header("Dyson Sphere")]
	public float layerRadius;
	public float layerOrbitSpeed;
	public int optionLayerId;
	public int addFrameNodeA;
	public int addFrameNodeB;
	public bool addFrameEuler;
	public bool addFrameContinous;
	public int showFrameSeg;
	/// <summary>
	/// Unity serializes a List of int, so its entries can be added, removed and edited directly in
	/// the Inspector.
	/// </summary>
	public System.Collections.Generic.List<int> addShellNodes;
	public int alterShell;
	public int showShellAdj;
	public int showShellAdjTriangle;
	public int showShellAdjVertex;
	public RTSPoser rtsPoser;
	public long time;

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
	public void AddRandomSail()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AddRandomSail2()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AddLayer()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AddNode()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AddFrame()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AddShell()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FixedUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AddRandomPlate()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void TestShell()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void LateUpdate()
	{
	}

    /// <summary>
    /// In the built-in render pipeline, Unity sends OnPostRender only to scripts on a GameObject
    /// that has a Camera, after that camera finishes rendering.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void OnPostRender()
	{
	}

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void OnGUI()
	{
	}
}
