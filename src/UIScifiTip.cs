/*
 * Declares a ManualBehaviour tip made of a RectTransform, an icon Image, a Text and an arrow
 * Image, with a followCursor flag, a Vector2 offset and a canvas Camera; SetText takes the string
 * to show, and _OnLateUpdate is its late-update hook.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public class UIScifiTip : ManualBehaviour
{
	[SerializeField]
	public RectTransform rectTrans;

	[SerializeField]
	public Image iconImage;

	[SerializeField]
	public Text tipText;

	[SerializeField]
	public Image arrowImage;

	public bool followCursor;

	public Vector2 offset;

	public Camera canvasCamera;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetText(string text)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnCreate()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnOpen()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnClose()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnLateUpdate()
	{
	}
}
