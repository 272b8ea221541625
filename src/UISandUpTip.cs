/*
 * Declares a ManualBehaviour tip with three Text fields, an array of tweeners, a colour tween, a
 * size tween and four colours. It also holds three integer counts and a float displayCount, which
 * can hold values between whole counts. SetData takes a get count, a previous count, a total count
 * and a restart flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using NGPT;
using UnityEngine;
using UnityEngine.UI;

public class UISandUpTip : ManualBehaviour
{
	public RectTransform trans;

	[SerializeField]
	public Text itemNameText;

	[SerializeField]
	public Text getNumText;

	[SerializeField]
	public Text totalNumText;

	public Tweener[] tweeners;

	[SerializeField]
	public TweenGraphicColor changedTweenColor;

	[SerializeField]
	public TweenSizeDelta sizeTween;

	[SerializeField]
	public Color positiveToColor;

	[SerializeField]
	public Color positiveFromColor;

	[SerializeField]
	public Color negativeToColor;

	[SerializeField]
	public Color negativeFromColor;

	public int getCount;

	public int prevCount;

	public int totalCount;

	public float displayCount;

	public float time;

	public Vector2 oriSize;

	public StringBuilder sb1;

	/// <summary>
	/// NonSerialized keeps fadeOutCalled out of Unity serialization, so it starts at false on a
	/// loaded instance, unlike the serialized fadeOutCalled field of UISandPanel.
	/// </summary>
	[NonSerialized]
	public bool fadeOutCalled;

	public bool inOperation;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void _Reset()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override bool _OnInit()
	{
		throw null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnFree()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetData(int _getCnt, int _prevCnt, int _totalCnt, bool restart)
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
	public override void _OnUpdate()
	{
	}
}
