/*
 * Draws a storage's slots as a colCount-wide grid of kGridSize cells. Each slot's icon index and
 * state go into two GPU buffers read by per-instance copies of the icon and background materials,
 * and each count is shown by a Text cloned from prefabNumText. SetStorageData and
 * OnStorageDataChanged rebuild texts and buffers when the slot count changes and otherwise only
 * refresh content. _OnUpdate tracks the hovered cell and pops an item tip after a delay. The mouse
 * handlers move items between slots, into the player's package, or into slot 0 of another grid
 * found through the static openedStorages list, raising beforeManualChange first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[ExecuteInEditMode]
public class UIStorageGrid : ManualBehaviour
{
	public bool primary;

	[SerializeField]
	public RectTransform rectTrans;

	[SerializeField]
	public RectTransform contentRect;

	[SerializeField]
	public Image bgImage;

	[SerializeField]
	public RawImage iconImage;

	[SerializeField]
	public Text prefabNumText;

	[SerializeField]
	public Color numNormalColor;

	[SerializeField]
	public Color numLackColor;

	[SerializeField]
	public bool showTips;

	[SerializeField]
	public float showTipsDelay;

	[SerializeField]
	public int tipAnchor;

	[SerializeField]
	public Vector2 tipOffset;

	/// <summary>
	/// Cell edge in local units, used both to lay out texts and to map the mouse position to a
	/// cell.
	/// </summary>
	public const int kGridSize = 50;

	public const int kPadding = 2;

	/// <summary>
	/// rowCount is used as given. OnStorageSizeChanged computes a row count from storage.size only
	/// to decide whether to destroy old texts, and the cell loops walk rowCount×colCount cells,
	/// stopping at storage.size.
	/// </summary>
	public int colCount;

	public int rowCount;

	public int textYOffset;

	public int gridHoverPadding;

	public Material iconImageMat;

	public Material bgImageMat;

	/// <summary>
	/// One uint per slot, uploaded to the matching buffers by OnStorageContentChanged. The methods
	/// below write state 0 on creation, 1 on deactivation and 2 on activation.
	/// </summary>
	public uint[] iconIndexArray;

	public uint[] stateArray;

	/// <summary>
	/// Four-byte stride, one uint per slot. The buffers are released in _OnFree and before being
	/// replaced.
	/// </summary>
	public ComputeBuffer iconIndexBuffer;

	public ComputeBuffer stateBuffer;

	public Text[] numTexts;

	/// <summary>
	/// Counts from the last refresh. Its length records the slot count the grid was built for, and
	/// null forces a rebuild (see SetForceRefresh).
	/// </summary>
	public int[] numbers;

	public const int kMaxGrid = 400;

	public StorageComponent storage;

	public StringBuilder strb = new StringBuilder();

	/// <summary>
	/// Grids add themselves in _OnOpen and remove themselves in _OnClose. Middle-click transfers
	/// search this list for a partner grid.
	/// </summary>
	public static List<UIStorageGrid> openedStorages = new List<UIStorageGrid>();

	public float mouseInTime;

	public int mouseOnX = -1;

	public int mouseOnY = -1;

	/// <summary>
	/// Index of the hovered slot, or -1 when the mouse is outside the grid or past storage.size.
	/// </summary>
	public int mouseOnGridIndex = -1;

	public int mouseOnGridIndexGeometry = -1;

	public UIItemTip tip;

	/// <summary>
	/// Pending right-click pick: splitGrid is the slot whose text shows the amount to move, and
	/// multiSplit set means the move code takes half the slot rather than all of it.
	/// </summary>
	public int splitGrid = -1;

	public bool multiSplit;

	public EStorageServiceType serviceType;

	public bool isPlayerPackage;

	public RectTransform tipRectTrans
	{
		get
		{
			if (tip == null)
			{
				return null;
			}
			return tip.rectTrans;
		}
	}

	public event Action beforeManualChange;

	/// <summary>
	/// Each instance clones both materials, so the SetBuffer calls bind this grid's buffers without
	/// touching the shared material asset.
	/// </summary>
	public override void _OnCreate()
	{
		iconImageMat = Object.Instantiate(iconImage.material);
		iconImage.material = iconImageMat;
		bgImageMat = Object.Instantiate(bgImage.material);
		bgImage.material = bgImageMat;
		SetRectSize();
	}

	public override void _OnDestroy()
	{
	}

	public override bool _OnInit()
	{
		return true;
	}

	public override void _OnFree()
	{
		if (numTexts != null)
		{
			int i = numTexts.Length;
			while (--i >= 0)
			{
				Destroy(numTexts[i].gameObject);
			}
		}
		iconIndexArray = null;
		stateArray = null;
		if (iconIndexBuffer != null)
		{
			iconIndexBuffer.Release();
		}
		if (stateBuffer != null)
		{
			stateBuffer.Release();
		}
		iconIndexBuffer = null;
		stateBuffer = null;
	}

	public override void _OnOpen()
	{
		openedStorages.Add(this);
	}

	public override void _OnClose()
	{
		openedStorages.Remove(this);
	}

	/// <summary>
	/// Runs each frame. It first marks the previous hovered cell with state 1, then re-resolves the
	/// hovered cell from the local mouse position, with y growing negative downward. Example: local
	/// (120, -60) with colCount 10 gives column 2, row 1, index 12. stateArray changes reach the
	/// GPU only when OnStorageContentChanged uploads them.
	/// </summary>
	public override void _OnUpdate()
	{
		if (showTips && storage != null)
		{
			if (mouseOnGridIndex != -1)
			{
				DeactiveGridGraphic(mouseOnGridIndex);
			}
			Vector2 mousePos = rectTrans.InverseTransformPoint(Input.mousePosition);
			// Inside means x is in [0, colCount·50) and y is in (-rowCount·50, 0].
			if (mousePos.x >= 0f && mousePos.x < colCount * kGridSize && mousePos.y <= 0f && mousePos.y > -rowCount * kGridSize)
			{
				mouseOnX = (int)mousePos.x / kGridSize;
				mouseOnY = (int)(-mousePos.y) / kGridSize;
				mouseOnGridIndex = mouseOnY * colCount + mouseOnX;
				// A cell in the last row beyond the storage size counts as no hover and resets the
				// delay. A tip that is already open is not closed here.
				if (mouseOnGridIndex >= storage.size)
				{
					mouseOnGridIndex = -1;
					mouseOnX = -1;
					mouseOnY = -1;
					mouseInTime = 0f;
				}
				else
				{
					// The tip is created once mouseInTime reaches showTipsDelay, then re-opened
					// and refreshed every frame with the hovered slot's item.
					if (tip == null && mouseInTime >= showTipsDelay)
					{
						tip = UIItemTip.Popup(storage.grids[mouseOnGridIndex].itemId, storage.grids[mouseOnGridIndex].itemEaten, storage.grids[mouseOnGridIndex].itemRot, contentRect, tipAnchor, tipOffset);
					}
					if (tip != null)
					{
						tip._Open();
						tip.SetTip(storage.grids[mouseOnGridIndex].itemId, storage.grids[mouseOnGridIndex].itemEaten, storage.grids[mouseOnGridIndex].itemRot, contentRect, tipAnchor, tipOffset);
					}
					// Only leaving the grid or hitting a cell past the size resets this timer, so
					// moving between slots retargets an open tip at once.
					mouseInTime += Time.deltaTime;
				}
			}
			else
			{
				mouseOnGridIndex = -1;
				mouseOnX = -1;
				mouseOnY = -1;
				mouseInTime = 0f;
				splitGrid = -1;
				multiSplit = false;
				if (tip != null)
				{
					tip._Close();
					tip = null;
				}
			}
		}
		else
		{
			mouseOnGridIndex = -1;
			mouseOnX = -1;
			mouseOnY = -1;
			mouseInTime = 0f;
			splitGrid = -1;
			multiSplit = false;
		}
	}

	/// <summary>
	/// When application focus changes, drops the hover timer, the pending split and any tip.
	/// mouseOnGridIndex is left as it was.
	/// </summary>
	public void OnApplicationFocus(bool focus)
	{
		if (storage != null && showTips)
		{
			mouseInTime = 0f;
			splitGrid = -1;
			multiSplit = false;
			if (showTips)
			{
				mouseOnX = -1;
				mouseOnY = -1;
			}
			if (tip != null)
			{
				tip._Close();
				tip = null;
			}
		}
	}

	/// <summary>
	/// Hides the count text of banned slots and shows it for all other slots, whatever their count.
	/// Texts at indices past storage.size are hidden. Does nothing before texts exist.
	/// </summary>
	public void SetStorageBansDisplay()
	{
		if (storage == null || numTexts == null)
		{
			return;
		}
		for (int i = 0; i < rowCount; i++)
		{
			for (int j = 0; j < colCount; j++)
			{
				int index = j + i * colCount;
				if (index >= storage.size)
				{
					if (index < numTexts.Length && numTexts[index].gameObject.activeSelf)
					{
						numTexts[index].gameObject.SetActive(value: false);
					}
					continue;
				}
				Text text = numTexts[index];
				if (storage.bans[index])
				{
					if (text.gameObject.activeSelf)
					{
						text.gameObject.SetActive(value: false);
					}
				}
				else if (!text.gameObject.activeSelf)
				{
					text.gameObject.SetActive(value: true);
				}
			}
		}
	}

	/// <summary>
	/// A non-null storage triggers a rebuild or refresh. Null releases only the icon buffer and
	/// clears numbers, so the next non-null storage always gets a full rebuild.
	/// </summary>
	public void SetStorageData(StorageComponent _storage)
	{
		storage = _storage;
		if (storage != null)
		{
			OnStorageDataChanged();
		}
		else if (iconIndexBuffer != null)
		{
			iconIndexBuffer.Release();
			iconIndexBuffer = null;
			SetForceRefresh();
		}
	}

	public void SetRectSize()
	{
		rectTrans.sizeDelta = new Vector2(colCount * kGridSize, rowCount * kGridSize);
	}

	/// <summary>
	/// Places the text at its cell's top-left corner, offset by textYOffset. Example: index 13 with
	/// colCount 10 gives column 3, row 1, position (150, -50 + textYOffset).
	/// </summary>
	public void CreateGridGraphic(int index)
	{
		Transform textTrans = numTexts[index].transform;
		RectTransform textRect = textTrans.GetComponent<RectTransform>();
		int col = index % colCount;
		int row = index / colCount;
		textRect.anchoredPosition = new Vector2(kGridSize * col, -kGridSize * row + textYOffset);
		textTrans.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Sets state 2 and shows the text when the slot is hovered or non-empty. It never hides a
	/// text.
	/// </summary>
	public void ActiveGridGraphic(int index)
	{
		stateArray[index] = 2u;
		if (index == mouseOnGridIndex || storage.grids[index].count > 0)
		{
			numTexts[index].gameObject.SetActive(value: true);
		}
	}

	public void DeactiveGridGraphic(int index)
	{
		stateArray[index] = 1u;
	}

	/// <summary>
	/// Walks numTexts.Length entries, so stateArray must be at least that long.
	/// </summary>
	public void DeactiveAllGridGraphics()
	{
		if (!(numTexts == null))
		{
			int i = 0;
			for (int count = numTexts.Length; i < count; i++)
			{
				stateArray[i] = 1u;
			}
		}
	}

	public void RepositionGridGraphic(int index)
	{
		int col = index % colCount;
		int row = index / colCount;
		numTexts[index].rectTransform.anchoredPosition = new Vector3(kGridSize * col, -kGridSize * row + textYOffset);
	}

	/// <summary>
	/// Makes the next OnStorageDataChanged rebuild the grid as if the storage size had changed.
	/// </summary>
	public void SetForceRefresh()
	{
		numbers = null;
	}

	/// <summary>
	/// Compares the storage size with numbers.Length, the size the grid was last built for.
	/// </summary>
	public void OnStorageDataChanged()
	{
		SetRectSize();
		if (numbers == null || storage.size != numbers.Length)
		{
			OnStorageSizeChanged();
		}
		else
		{
			OnStorageContentChanged();
		}
	}

	/// <summary>
	/// Rebuilds everything for a new slot count. The row count is ceil(size/colCount) (size 25,
	/// colCount 10 gives 3). Old texts are destroyed, arrays and buffers are reallocated at
	/// storage.size, one text is cloned per slot within rowCount rows, the buffers are rebound on
	/// both materials, and the content is filled.
	/// </summary>
	public void OnStorageSizeChanged()
	{
		int rows = ((storage.size % colCount == 0) ? (storage.size / colCount) : (storage.size / colCount + 1));
		GameObject prefab = prefabNumText.gameObject;
		if (rows > 0 && numTexts != null)
		{
			DeactiveAllGridGraphics();
			int i = 0;
			for (int count = numTexts.Length; i < count; i++)
			{
				Destroy(numTexts[i].gameObject);
			}
		}
		iconIndexArray = new uint[storage.size];
		if (iconIndexBuffer != null)
		{
			iconIndexBuffer.Release();
		}
		iconIndexBuffer = new ComputeBuffer(storage.size, 4);
		stateArray = new uint[storage.size];
		if (stateBuffer != null)
		{
			stateBuffer.Release();
		}
		stateBuffer = new ComputeBuffer(storage.size, 4);
		Array.Resize(ref numTexts, storage.size);
		for (int j = 0; j < rowCount; j++)
		{
			for (int k = 0; k < colCount; k++)
			{
				int index = k + j * colCount;
				if (index >= storage.size)
				{
					break;
				}
				Text text = numTexts[index] = Object.Instantiate(prefab, prefabNumText.transform.parent, worldPositionStays: false).GetComponent<Text>();
				text.color = numNormalColor;
				text.text = "0";
				text.gameObject.name = index.ToString();
				CreateGridGraphic(index);
				stateArray[index] = 0u;
			}
		}
		Array.Resize(ref numbers, storage.size);
		// Both materials are rebound because the buffers were just replaced.
		iconImageMat.SetBuffer("_IconIndexBuffer", iconIndexBuffer);
		iconImageMat.SetBuffer("_StateBuffer", stateBuffer);
		bgImageMat.SetBuffer("_IconIndexBuffer", iconIndexBuffer);
		bgImageMat.SetBuffer("_StateBuffer", stateBuffer);
		OnStorageContentChanged();
	}

	/// <summary>
	/// For each slot, records the count and icon index (0 when there is no item proto) and sets the
	/// text color, visible text and a descriptive object name built in strb. It then uploads both
	/// arrays to their buffers.
	/// </summary>
	public void OnStorageContentChanged()
	{
		bool hasSplit = false;
		if (splitGrid >= 0 && splitGrid < storage.size)
		{
			hasSplit = true;
		}
		for (int i = 0; i < rowCount; i++)
		{
			for (int j = 0; j < colCount; j++)
			{
				int index = j + i * colCount;
				if (index < storage.size)
				{
					Text text = numTexts[index];
					StorageComponent.GRID grid = storage.grids[index];
					ItemProto itemProto = LDB.items.Select(grid.itemId);
					numbers[index] = grid.count;
					iconIndexArray[index] = (uint)(itemProto?.iconIndex ?? 0);
					if (itemProto != null)
					{
						strb.Append(itemProto.name);
						strb.Append(' ');
					}
					if (grid.inc > 0)
					{
						strb.Append("Lv.".Translate());
						// Level from inc in steps of 25; for example, inc 60 gives 60/25+1 = 3.
						strb.AppendInvariant(grid.inc / 25 + 1);
						strb.Append(' ');
					}
					if (grid.filter > 0)
					{
						ItemProto filterProto = LDB.items.Select(grid.filter);
						if (filterProto != null)
						{
							strb.Append("Filter: ".Translate());
							strb.Append(filterProto.name);
							strb.Append(' ');
						}
					}
					if (grid.stackSizeModified)
					{
						strb.Append("Max Stack Size is".Translate());
						strb.AppendInvariant(grid.stackSize);
					}
					if (storage.bans[index])
					{
						strb.Append("Locked".Translate());
					}
					text.color = ((grid.count > 0) ? numNormalColor : numLackColor);
					// A banned slot keeps its previous text unless the split branch below rewrites
					// it.
					if (!storage.bans[index])
					{
						text.text = grid.count.ToString();
					}
					if (strb.Length > 0)
					{
						text.gameObject.name = strb.ToString();
					}
					// Reset so the next slot's name starts empty.
					strb.Length = 0;
					text.gameObject.SetActive(grid.count > 0 || index == splitGrid);
					// The pending split slot shows half its count, blank when half rounds to 0, or
					// "1" without multiSplit. Every other slot, banned ones included, is rewritten
					// with its full count.
					if (hasSplit)
					{
						if (index == splitGrid)
						{
							text.text = multiSplit ? (grid.count / 2).ToString() : 1.ToString();
							if (text.text == "0")
							{
								text.text = "";
							}
						}
						else
						{
							text.text = grid.count.ToString();
						}
					}
				}
				else if (j == 0)
				{
					// When a row's first cell is already past the size, the whole row is, so the
					// inner loop stops. Each later row then stops at its first cell too.
					break;
				}
			}
		}
		stateBuffer.SetData(stateArray);
		iconIndexBuffer.SetData(iconIndexArray);
	}

	/// <summary>
	/// Sorts the storage and refreshes the display without raising beforeManualChange.
	/// </summary>
	public void OnSort()
	{
		storage.Sort();
		OnStorageContentChanged();
	}

	public void OnContentMouseEnter(BaseEventData eventData)
	{
	}

	/// <summary>
	/// On leaving the grid, restores the hovered slot's text visibility and the split slot's full
	/// count, then clears hover, split and tip state.
	/// </summary>
	public void OnContentMouseExit(BaseEventData eventData)
	{
		if (storage == null || !showTips)
		{
			return;
		}
		if (mouseOnGridIndex != -1)
		{
			DeactiveGridGraphic(mouseOnGridIndex);
			numTexts[mouseOnGridIndex].gameObject.SetActive(storage.grids[mouseOnGridIndex].count > 0);
		}
		if (splitGrid >= 0 && splitGrid < numTexts.Length)
		{
			numTexts[splitGrid].text = storage.grids[splitGrid].count.ToString();
		}
		mouseOnX = -1;
		mouseOnY = -1;
		mouseOnGridIndex = -1;
		mouseInTime = 0f;
		splitGrid = -1;
		multiSplit = false;
		if (tip != null)
		{
			tip._Close();
			tip = null;
		}
	}

	public void OnContentMouseDown(BaseEventData eventData)
	{
		if (mouseOnGridIndex != -1)
		{
			// PointerEventData.button is cast to int: 0 left, 1 right, 2 middle.
			OnGridMouseDown(mouseOnGridIndex, (int)((PointerEventData)eventData).button, VFInput.shift, VFInput.control, GameMain.mainPlayer);
		}
	}

	public void OnContentMouseUp(BaseEventData eventData)
	{
		if (mouseOnGridIndex != -1)
		{
			OnGridMouseUp(mouseOnGridIndex, (int)((PointerEventData)eventData).button, VFInput.shift, VFInput.control, GameMain.mainPlayer);
		}
	}

	/// <summary>
	/// Returns the first open grid other than this one, in opening order, or null.
	/// </summary>
	public UIStorageGrid GetOtherStorageGrid()
	{
		int i = 0;
		for (int count = openedStorages.Count; i < count; i++)
		{
			if (openedStorages[i] != null && openedStorages[i] != this)
			{
				return openedStorages[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the first other open grid that holds itemId in any slot, or null.
	/// </summary>
	public UIStorageGrid GetOtherStorageGrid(int itemId)
	{
		int i = 0;
		for (int count = openedStorages.Count; i < count; i++)
		{
			UIStorageGrid otherGrid = openedStorages[i];
			if (otherGrid == this || otherGrid == null)
			{
				continue;
			}
			int j = 0;
			for (int size = otherGrid.storage.size; j < size; j++)
			{
				if (otherGrid.storage.grids[j].itemId == itemId)
				{
					return otherGrid;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// A right press starts a pick on the slot. Without control it toggles between half and full;
	/// with count 7 the first press shows "3" with multiSplit set and the next shows "7". With
	/// control it toggles between "1" and full, with multiSplit off. A middle press pulls this
	/// slot's item from the other grid's slots 1 and up into that grid's slot 0; shift takes the
	/// first other grid whatever it holds.
	/// </summary>
	public void OnGridMouseDown(int grid, int button, bool shift, bool control, Player player)
	{
		switch (button)
		{
		case 1:
		{
			if (control)
			{
				Text gridText = numTexts[grid];
				bool showsPart = gridText.text != storage.grids[grid].count.ToString();
				splitGrid = grid;
				gridText.text = (showsPart ? storage.grids[grid].count.ToString() : "1");
				if (gridText.text == "0")
				{
					gridText.text = "";
				}
				multiSplit = false;
				break;
			}
			Text text = numTexts[grid];
			bool showsAll = text.text == storage.grids[grid].count.ToString();
			splitGrid = grid;
			text.text = (showsAll ? (storage.grids[grid].count / 2).ToString() : storage.grids[grid].count.ToString());
			if (text.text == "0")
			{
				text.text = "";
			}
			multiSplit = showsAll;
			break;
		}
		case 2:
		{
			UIStorageGrid otherGrid = (shift ? GetOtherStorageGrid() : GetOtherStorageGrid(storage.grids[grid].itemId));
			if (!(otherGrid != null))
			{
				break;
			}
			NotifyBeforeManualChange();
			// A copy of slot 0 is filled during the loop and written back after it, while the
			// source slots are edited in place through ref.
			StorageComponent.GRID targetGrid = otherGrid.storage.grids[0];
			for (int i = 1; i < otherGrid.storage.size; i++)
			{
				if (targetGrid.count >= targetGrid.stackSize)
				{
					break;
				}
				ref StorageComponent.GRID sourceGrid = ref otherGrid.storage.grids[i];
				if (sourceGrid.count <= 0)
				{
					continue;
				}
				if (sourceGrid.itemId == storage.grids[grid].itemId && (targetGrid.count <= 0 || targetGrid.itemId == sourceGrid.itemId))
				{
					// Moves whatever fits. Example: stackSize 100, target count 90, source count
					// 30 moves 10 and leaves 20, with inc split proportionally by split_inc.
					int count = targetGrid.stackSize - targetGrid.count;
					count = ((count > sourceGrid.count) ? sourceGrid.count : count);
					targetGrid.itemId = sourceGrid.itemId;
					targetGrid.count += count;
					targetGrid.inc += split_inc(ref sourceGrid.count, ref sourceGrid.inc, count);
					if (sourceGrid.count == 0)
					{
						sourceGrid.itemId = 0;
						sourceGrid.itemRot = 0;
						sourceGrid.itemEaten = 0;
					}
				}
			}
			otherGrid.storage.grids[0] = targetGrid;
			OnStorageContentChanged();
			otherGrid.OnStorageContentChanged();
			break;
		}
		}
	}

	/// <summary>
	/// Moves as much of slot 0 as fits into the other grid's slot 0. An empty target first takes
	/// the source's item identity. Both copies are written back.
	/// </summary>
	public void TransferToOther(UIStorageGrid other)
	{
		if (other != null)
		{
			NotifyBeforeManualChange();
			StorageComponent.GRID targetGrid = other.storage.grids[0];
			StorageComponent.GRID sourceGrid = storage.grids[0];
			if (targetGrid.itemId == 0)
			{
				targetGrid.itemId = sourceGrid.itemId;
				targetGrid.itemEaten = sourceGrid.itemEaten;
				targetGrid.itemRot = sourceGrid.itemRot;
			}
			if (targetGrid.itemId == sourceGrid.itemId)
			{
				int count = (targetGrid.stackSize - targetGrid.count > sourceGrid.count) ? sourceGrid.count : (targetGrid.stackSize - targetGrid.count);
				targetGrid.count += count;
				targetGrid.inc += split_inc(ref sourceGrid.count, ref sourceGrid.inc, count);
				if (sourceGrid.count == 0)
				{
					sourceGrid.itemId = 0;
					sourceGrid.itemEaten = 0;
					sourceGrid.itemRot = 0;
				}
			}
			other.storage.grids[0] = targetGrid;
			storage.grids[0] = sourceGrid;
			OnStorageContentChanged();
			other.OnStorageContentChanged();
		}
	}

	/// <summary>
	/// A middle release pushes the clicked slot into slot 0 of the first other grid holding its
	/// item; an empty target takes the item, filter and zeroed counts first. A right release on the
	/// split slot hands the pick to the player's package. On another slot it moves the pick onto
	/// that slot when it is empty or holds the same item. If the split slot is empty and the target
	/// is not, the target's contents move into the split slot.
	/// </summary>
	public void OnGridMouseUp(int grid, int button, bool shift, bool control, Player player)
	{
		if (button == 2)
		{
			UIStorageGrid otherStorageGrid = GetOtherStorageGrid(storage.grids[grid].itemId);
			if (otherStorageGrid != null)
			{
				NotifyBeforeManualChange();
				StorageComponent.GRID targetGrid = otherStorageGrid.storage.grids[0];
				StorageComponent.GRID sourceGrid = storage.grids[grid];
				if (targetGrid.itemId == 0)
				{
					targetGrid.itemId = sourceGrid.itemId;
					targetGrid.itemEaten = sourceGrid.itemEaten;
					targetGrid.itemRot = sourceGrid.itemRot;
					targetGrid.filter = sourceGrid.filter;
					targetGrid.inc = 0;
					targetGrid.count = 0;
				}
				if (targetGrid.itemId == sourceGrid.itemId)
				{
					int count = (targetGrid.stackSize - targetGrid.count > sourceGrid.count) ? sourceGrid.count : (targetGrid.stackSize - targetGrid.count);
					targetGrid.count += count;
					targetGrid.inc += split_inc(ref sourceGrid.count, ref sourceGrid.inc, count);
					if (sourceGrid.count == 0)
					{
						sourceGrid.itemId = 0;
						sourceGrid.itemEaten = 0;
						sourceGrid.itemRot = 0;
						sourceGrid.filter = 0;
					}
				}
				otherStorageGrid.storage.grids[0] = targetGrid;
				storage.grids[grid] = sourceGrid;
				OnStorageContentChanged();
				otherStorageGrid.OnStorageContentChanged();
			}
		}
		else
		{
			if (button != 1)
			{
				return;
			}
			if (splitGrid == grid)
			{
				OnGridSplitMouseUp(player);
			}
			else if (splitGrid >= 0 && splitGrid < storage.size)
			{
				NotifyBeforeManualChange();
				ref StorageComponent.GRID splitRef = ref storage.grids[splitGrid];
				ref StorageComponent.GRID targetRef = ref storage.grids[grid];
				if (splitRef.count > 0)
				{
					if (targetRef.count <= 0 || targetRef.itemId == splitRef.itemId)
					{
						// Example: 9 items with multiSplit set moves 4.
						int moveCount = (multiSplit ? (splitRef.count / 2) : splitRef.count);
						int inc = split_inc(ref splitRef.count, ref splitRef.inc, moveCount);
						targetRef.itemId = splitRef.itemId;
						if (targetRef.itemId == splitRef.itemId)
						{
							targetRef.count += moveCount;
							targetRef.inc += inc;
							targetRef.itemEaten = splitRef.itemEaten;
							targetRef.itemRot = splitRef.itemRot;
							if (splitRef.count == 0)
							{
								splitRef.itemId = 0;
								inc = 0;
								splitRef.itemEaten = 0;
							}
						}
					}
				}
				else if (targetRef.count > 0)
				{
					splitRef.itemId = targetRef.itemId;
					splitRef.itemEaten = targetRef.itemEaten;
					splitRef.itemRot = targetRef.itemRot;
					splitRef.count = targetRef.count;
					splitRef.inc = targetRef.inc;
					targetRef.count = 0;
					targetRef.inc = 0;
					targetRef.itemId = 0;
					targetRef.itemEaten = 0;
					targetRef.itemRot = 0;
				}
				splitGrid = -1;
				OnStorageContentChanged();
			}
		}
		splitGrid = -1;
		multiSplit = false;
	}

	/// <summary>
	/// Takes the pick from the split slot into the player's package (half with multiSplit,
	/// otherwise all). Inc is passed in proportion, so count 10, inc 40 and a take of 5 pass inc
	/// 20. If TakeItemFromGrid yields fewer items than were added, the difference is removed from
	/// the package again. A single item with multiSplit set is left in place.
	/// </summary>
	public void OnGridSplitMouseUp(Player player)
	{
		if (splitGrid >= 0 && splitGrid < storage.size)
		{
			NotifyBeforeManualChange();
			if (storage.grids[splitGrid].count > 1 || (storage.grids[splitGrid].count == 1 && !multiSplit))
			{
				ref StorageComponent.GRID splitRef = ref storage.grids[splitGrid];
				int takeCount = ((!multiSplit) ? splitRef.count : (splitRef.count / 2));
				if (splitRef.count > 0)
				{
					player.package.NOTE_AddSpace_Delta(splitRef.itemId, -takeCount);
					player.TryAddItemToPackage(splitRef.itemId, takeCount, splitRef.inc * takeCount / splitRef.count, throwTrash: true);
					takeCount -= storage.TakeItemFromGrid(splitGrid, ref splitRef.itemId, takeCount, out _);
					if (takeCount > 0)
					{
						player.package.NOTE_AddSpace_Delta(splitRef.itemId, takeCount);
						player.TryRemoveItemFromPackage(splitRef.itemId, takeCount);
					}
				}
			}
			splitGrid = -1;
			multiSplit = false;
			OnStorageContentChanged();
		}
	}

	/// <summary>
	/// Returns 0 without changing anything when there is no player or package, count is not
	/// positive (including the default 0), or CanStackEx refuses; CanStackEx may also lower count
	/// through ref. Otherwise it returns the slot's item id as read after the take.
	/// </summary>
	public int HandTake(Player player, int grid, int count = 0)
	{
		if (player == null || player.package == null || count <= 0)
		{
			return 0;
		}
		if (!player.package.CanStackEx(storage.grids[grid].itemId, ref count, storage.grids[grid].inc))
		{
			return 0;
		}
		NotifyBeforeManualChange();
		int taken = storage.TakeItemFromGrid(grid, ref storage.grids[grid].itemId, count, out var inc);
		if (taken > 0)
		{
			if (taken > 0 && player.package.NOTE_AddSpace_Delta(storage.grids[grid].itemId, -taken))
			{
				player.TryAddItemToPackage(storage.grids[grid].itemId, taken, inc, throwTrash: true);
			}
			OnStorageContentChanged();
		}
		return storage.grids[grid].itemId;
	}

	/// <summary>
	/// Puts in-hand items onto the slot's existing item. It does nothing for an empty slot or a
	/// different item in hand. count ≤ 0 means the whole hand. The hand, package and display are
	/// updated only on the path where AddItem returns false.
	/// </summary>
	public void HandPut(Player player, int grid, int count = 0)
	{
		if (player == null || player.package == null)
		{
			return;
		}
		int itemId = storage.grids[grid].itemId;
		if (itemId <= 0 || (itemId != player.inhandItemId && player.inhandItemId > 0))
		{
			return;
		}
		int putCount = ((count <= 0) ? player.inhandItemCount : count);
		int inhandItemInc = player.inhandItemInc;
		if (!storage.AddItem(itemId, putCount, inhandItemInc, out _, out var incSupplement, useBan: false))
		{
			inhandItemInc = incSupplement / putCount;
			if (player.DecreaseInHandItemCount(putCount, ref incSupplement))
			{
				NotifyBeforeManualChange();
				player.package.NOTE_AddSpace_Delta(itemId, inhandItemInc - incSupplement);
			}
			OnStorageContentChanged();
		}
	}

	/// <summary>
	/// Moves p of n items and gives back the proportional share of m, using integer division.
	/// Example: n 10, m 25, p 4 returns 10, leaving n 6 and m 15. When n ≤ 0 the share is 0, but p
	/// is still subtracted.
	/// </summary>
	public int split_inc(ref int n, ref int m, int p)
	{
		int incShare = ((n > 0) ? (m * p / n) : 0);
		n -= p;
		m -= incShare;
		return incShare;
	}

	/// <summary>
	/// Raised before each storage change made through this grid, so listeners see the state before
	/// the change.
	/// </summary>
	public void NotifyBeforeManualChange()
	{
		beforeManualChange?.Invoke();
	}
}
