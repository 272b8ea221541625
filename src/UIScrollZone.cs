/*
 * Keeps a static list of Zone values, each pairing a RectTransform with a Camera, and every
 * UIScrollZone shares that list; OnEnable and OnDisable are the Unity messages sent when the
 * component is enabled and disabled.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class UIScrollZone : MonoBehaviour
{
	/// <summary>
	/// Zone is a struct, so list entries are copies; copying an entry copies the references, not
	/// the RectTransform or Camera they point to.
	/// </summary>
	public struct Zone
	{
		public RectTransform trans;

		public Camera cam;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Zone(RectTransform _trans, Camera _cam)
		{
			trans = _trans;
			cam = _cam;
		}
	}

	public static List<Zone> allScrollTrans;

	public RectTransform trans;

	public Camera cam;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnEnable()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnDisable()
	{
	}
}
