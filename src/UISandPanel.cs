/*
 * Defines a ManualBehaviour panel that holds two Text fields, a Tweener, a colour tween, a
 * UIButton and four colours, and gets pointer enter and exit events from Unity's EventSystem. Two
 * lifecycle overrides set state for other members to read: registering events hooks the tweener's
 * play-end callback so that tweenerEnded is set after a forward play, and each open sets restart.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using NGPT;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UISandPanel : ManualBehaviour, IPointerEnterHandler, IEventSystemHandler, IPointerExitHandler
{
	[SerializeField]
	public Text sandCountText;

	[SerializeField]
	public Text countChangedText;

	[SerializeField]
	public Tweener tweener;

	[SerializeField]
	public TweenGraphicColor changedTweenColor;

	[SerializeField]
	public UIButton infiniteSandButton;

	[SerializeField]
	public Color positiveToColor;

	[SerializeField]
	public Color positiveFromColor;

	[SerializeField]
	public Color negativeToColor;

	[SerializeField]
	public Color negativeFromColor;

	public StringBuilder sb1;

	public StringBuilder sb2;

	public Player player;

	public float time;

	public int getCount;

	public ECommand lastCmdType;

	public int lastCmdMode;

	public bool restart;

	public bool tweenerEnded;

	public bool fadeOutCalled;

	/// <summary>
	/// HideInInspector only hides isPointEnter in the Inspector; as a public bool it is still
	/// serialized.
	/// </summary>
	[HideInInspector]
	public bool isPointEnter;

	public bool focusPointEnter;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void _Reset()
	{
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
		// Initialisation reports success by returning true.
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnFree()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnRegEvent()
	{
		// The handler runs each time a play ends but sets tweenerEnded only when the tweener was
		// playing Forward; an end reached while playing in reverse leaves the flag unchanged, and
		// nothing here sets it back to false.
		tweener.onPlayEnd += delegate
		{
			if (tweener.direction == Tweener.Direction.Forward)
			{
				tweenerEnded = true;
			}
		};
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnUnregEvent()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void _OnOpen()
	{
		// Every open sets restart to true, and it stays true until other code clears it.
		restart = true;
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
	public void SetChangedText(int changedCount)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnForwardToEnding()
	{
	}

	/// <summary>
	/// Unity's EventSystem calls OnPointerEnter and OnPointerExit on this component because the
	/// class implements IPointerEnterHandler and IPointerExitHandler; IEventSystemHandler is the
	/// base interface they share.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerEnter(PointerEventData _eventData)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerExit(PointerEventData _eventData)
	{
	}

	/// <summary>
	/// Unity sends OnApplicationFocus with true when the application gains focus and with false
	/// when it loses focus.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnApplicationFocus(bool focus)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnInfiniteSandButtonClick(int obj)
	{
	}
}
