/*
 * Defines a ManualBehaviour graph that gets pointer enter, exit and down events from Unity's
 * EventSystem. It keeps its data in an array of FanData next to an array of UISectorFan
 * components, and it also holds a fanPrefab of that type. Per-level settings sit in the
 * levelGroups, levelRanges, colors and levelSprites arrays. A hover tip RectTransform and Text, a
 * mainText, and the hoveredFanIndex, hoverMultiplier and isPointerIn fields make up the rest.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UISectorGraph : ManualBehaviour, IPointerEnterHandler, IEventSystemHandler, IPointerExitHandler, IPointerDownHandler
{
	/// <summary>
	/// FanData holds an index, a name, a level and a parent, plus four doubles: value, fill, offset
	/// and cursor. Because it is a struct, an element of fanDatas is edited in place when reached
	/// through the array but copied when assigned to a local.
	/// </summary>
	public struct FanData
	{
		public int index;

		public string name;

		public int level;

		public int parent;

		public double value;

		public double fill;

		public double offset;

		public double cursor;
	}

	[SerializeField]
	public RectTransform rectTrans;

	[SerializeField]
	public UISectorFan fanPrefab;

	[SerializeField]
	public RectTransform hoverTipTrans;

	[SerializeField]
	public Text hoverTipText;

	public RectTransform[] levelGroups;

	public float[] levelRanges;

	public Color[] colors;

	public Sprite[] levelSprites;

	public Text mainText;

	/// <summary>
	/// fanDatas, fans and fanCount are NonSerialized, so Unity neither saves nor shows them, and on
	/// a loaded instance the arrays start as null and the count as zero.
	/// </summary>
	[NonSerialized]
	public FanData[] fanDatas;

	[NonSerialized]
	public UISectorFan[] fans;

	[NonSerialized]
	public int fanCount;

	public int coreFanIndex;

	public int hoveredFanIndex;

	public float hoverMultiplier;

	public double[] tmp_sum;

	public bool isPointerIn;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnCreate()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnDestroy()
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
	public override void _OnRegEvent()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnUnregEvent()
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Refresh()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerEnter(PointerEventData eventData)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerExit(PointerEventData eventData)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerDown(PointerEventData eventData)
	{
	}
}
