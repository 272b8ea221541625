/*
 * Holds a target Transform with current and wanted pitch, yaw and distance, two sensitivities, a
 * damping factor and a pitch range that defaults to -80 to 80.
 */
using UnityEngine;

public class TestMilkwayCamera : MonoBehaviour
{
	public Transform target;
	public float yMin = -80f;
	public float yMax = 80f;
	public float damping = 9f;
	public float pitch;
	public float yaw;
	public float pitchWanted = 15f;
	public float yawWanted;
	public float pitchSen;
	public float yawSen;
	public double distWanted = 1.0;
	public double dist;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	/// <summary>
	/// LateUpdate runs after every Update of the frame, so it sees the target where it ends up for
	/// that frame.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void LateUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public float ClampAngle(float angle, float min, float max)
	{
		return default(float);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
