/*
 * Declares a MonoBehaviour with a UIButton, rect transforms for itself, a thumb rail and a thumb,
 * two Images, on and off bar colours, an isOn flag and a lerpSpeed. Its thumbPosX and
 * switchBarColor properties can be read and written, while targetThumbPosX and
 * targetSwitchBarColor are read-only. SetToggle and SetToggleNoEvent both take the new state, and
 * onToggle exposes a bool event.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public class UISwitch : MonoBehaviour
{
	public UIButton uiButton;

	public RectTransform selfRectTrans;

	public RectTransform thumbRailRectTrans;

	public RectTransform thumbRectTrans;

	public Image thumbImg;

	public Image barImg;

	public Color onBarColor;

	public Color offBarColor;

	public float lerpSpeed;

	public float _thumbPosX;

	public bool isOn;

	private Action<bool> op;

	public bool event_lock;

	public float targetThumbPosX
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			throw null;
		}
	}

	public float thumbPosX
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			throw null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public Color targetSwitchBarColor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			throw null;
		}
	}

	public Color switchBarColor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			throw null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	/// onToggle declares its own add and remove accessors, so the language gives the event no field
	/// of its own, and subscriptions go only through those accessors.
	/// </summary>
	public event Action<bool> onToggle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnDestroy()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetToggleNoEvent(bool _isOn)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetToggle(bool _isOn)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnClick(int obj)
	{
	}
}
