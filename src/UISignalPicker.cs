/*
 * Declares a ManualBehaviour picker whose static Popup stores a filter and a return callback in
 * static fields, while the static Close and isOpened are reached through the type rather than
 * through an instance. Its constants describe a 12 by 9 grid. It keeps a uint index array next to
 * a GPU ComputeBuffer and a material, and tracks the current type, the selected signal and the
 * hovered index. Six type buttons, a selection image, a RawImage for icons and an EventTrigger
 * with box mouse handlers make up its controls.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UISignalPicker : ManualBehaviour
{
	/// <summary>
	/// colCount times rowCount gives 12 × 9 = 108 cells.
	/// </summary>
	public const int colCount = 12;

	public const int rowCount = 9;

	public const int kGridSize = 46;

	public const int kPadding = 3;

	[SerializeField]
	public RectTransform pickerTrans;

	[SerializeField]
	public UIButton typeButton1;

	[SerializeField]
	public UIButton typeButton2;

	[SerializeField]
	public UIButton typeButton3;

	[SerializeField]
	public UIButton typeButton4;

	[SerializeField]
	public UIButton typeButton5;

	[SerializeField]
	public UIButton typeButton6;

	[SerializeField]
	public Image selImage;

	[SerializeField]
	public RawImage iconImage;

	public EventTrigger eventTrigger;

	public int currentType;

	public Material iconMat;

	public uint[] indexArray;

	public int[] signalArray;

	/// <summary>
	/// A ComputeBuffer holds GPU memory that garbage collection does not free; Unity needs an
	/// explicit Release call to free it.
	/// </summary>
	public ComputeBuffer indexBuffer;

	public int selectedSignal;

	public int hoveredIndex;

	public Action<int> onReturn;

	[SerializeField]
	public bool showItemTips;

	[SerializeField]
	public float showItemTipsDelay;

	[SerializeField]
	public int itemTipAnchor;

	public UIItemTip screenItemTip;

	public float mouseInTime;

	public bool mouseInBox;

	public static Func<int, bool> filter;

	public static Func<int, bool> popupReturn;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Popup(Vector2 pos, Func<int, bool> _filter, Func<int, bool> _onReturn)
	{
		// Both delegates are static, so each call overwrites the single pair that all
		// UISignalPicker code shares, and only the latest caller's filter and return callback are
		// kept.
		filter = _filter;
		popupReturn = _onReturn;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Close()
	{
	}

	/// <summary>
	/// The new modifier hides an inherited isOpened; because this one is static, code that reaches
	/// it through the UISignalPicker type gets this member rather than the base one.
	/// </summary>
	public new static bool isOpened
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			throw null;
		}
	}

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
	public void SetMaterialProps()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBufferData()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshIcons()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnTypeButtonClick(int type)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void TestMouseIndex()
	{
	}

	/// <summary>
	/// OnBoxMouseDown, OnBoxMouseEnter and OnBoxMouseExit take BaseEventData, the argument type
	/// that EventTrigger entries pass to their callbacks.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnBoxMouseDown(BaseEventData evtData)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnBoxMouseEnter(BaseEventData evtData)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnBoxMouseExit(BaseEventData evtData)
	{
	}
}
