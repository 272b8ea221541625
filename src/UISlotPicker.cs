/*
 * Defines a ManualBehaviour picker that gets pointer enter and exit events from Unity's
 * EventSystem. It holds prototype controls (iconButtonProto, iconImageProto, iconNumberProto) next
 * to three lists of the same control types, and filterItems is a list of ints. SetOutputEntity
 * takes an entity id and a slot, which match the outputEntityId and outputSlotId fields. GetBGSize
 * takes an item count and GetItemPos takes an index and an item count, and both return a Vector2.
 * The expand flag sits beside expandButton.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UISlotPicker : ManualBehaviour, IPointerEnterHandler, IEventSystemHandler, IPointerExitHandler
{
	/// <summary>
	/// SerializeField on a public field adds nothing in Unity, since public fields of a
	/// serializable type are saved anyway.
	/// </summary>
	[SerializeField]
	public RectTransform rectTrans;

	[SerializeField]
	public RectTransform bgTrans;

	[SerializeField]
	public GameObject itemGroup;

	[SerializeField]
	public RectTransform selectTrans;

	[SerializeField]
	public Image selectImage;

	[SerializeField]
	public Text noneText;

	[SerializeField]
	public UIButton iconButtonProto;

	[SerializeField]
	public Image iconImageProto;

	[SerializeField]
	public Text iconNumberProto;

	[SerializeField]
	public UIButton expandButton;

	[SerializeField]
	public Color noneFilterColor;

	[SerializeField]
	public Color selectedFilterColor;

	public Camera cam;

	public GameData gameData;

	public GameHistoryData history;

	public int selectedIndex;

	public Vector3 position;

	public int outputEntityId;

	public int outputSlotId;

	public PrefabDesc desc;

	public bool expand;

	/// <summary>
	/// filterItems and the three icon lists are Lists, so their lengths can change at runtime.
	/// </summary>
	public List<int> filterItems;

	public List<UIButton> iconButtons;

	public List<Image> iconImages;

	public List<Text> iconNumbers;

	/// <summary>
	/// HideInInspector only hides isPointEnter in the Inspector; the public bool is still
	/// serialized.
	/// </summary>
	[HideInInspector]
	public bool isPointEnter;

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
	public override void _OnLateUpdate()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Vector2 GetBGSize(int itemCount)
	{
		throw null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Vector2 GetItemPos(int idx, int itemCount)
	{
		throw null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetOutputEntity(int entityId, int slot)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFilterToEntity()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnExpandClick(int obj)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnIconButtonClick(int idx)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Determine()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerEnter(PointerEventData _eventData)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPointerExit(PointerEventData _eventData)
	{
	}

	/// <summary>
	/// Unity calls OnApplicationFocus with true when the application gains focus and with false
	/// when it loses focus.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnApplicationFocus(bool focus)
	{
	}
}
