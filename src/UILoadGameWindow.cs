/*
 * Lists saved games as clickable entries and loads the chosen one after a confirmation box.
 * Opening the window makes RefreshList build one UIGameSaveEntry per GameDesc in
 * DSPGame.GameDescMap, stacked 120 units apart. A pointer-down on an entry assigns selected, whose
 * setter runs OnSelectedChange to sync the entry toggles. The load button goes through
 * LoadSelectedGame, a message box and then DoLoadSelectedGame, which settles the sandbox-tools
 * flag and passes the file name to UIRoot. ClearList runs on close and at the start of every
 * refresh, and a property panel slides by lerping propertyPosY toward 0 or 1 each update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;

public class UILoadGameWindow : ManualBehaviour
{
	[SerializeField]
	public UIGameSaveEntry entryPrefab;
	[SerializeField]
	public UIButton cancelButton;
	[SerializeField]
	public UIButton loadButton;
	[SerializeField]
	public UIButton showButton;
	[SerializeField]
	public GameObject loadSandboxGroup;
	[SerializeField]
	public UIToggle loadSandboxToggle;
	[SerializeField]
	public Text loadSandboxTipText;
	[SerializeField]
	public Button blankPlace;
	[SerializeField]
	public RectTransform scrollContentRect;
	[SerializeField]
	public RectTransform scrollVbarRect;
	[SerializeField]
	public RectTransform scrollViewportRect;
	[SerializeField]
	public GameObject emptyTipText;
	[SerializeField]
	public RectTransform detailContent;
	[SerializeField]
	public RawImage screenShotImage;
	[SerializeField]
	public Text corruptText;
	[SerializeField]
	public Text prop1Text;
	[SerializeField]
	public Text prop2Text;
	[SerializeField]
	public Text prop3Text;
	[SerializeField]
	public Text prop4Text;
	[SerializeField]
	public Text prop5Text;
	[SerializeField]
	public Text prop6Text;
	[SerializeField]
	public Text prop7Text;
	[SerializeField]
	public Text prop8Text;
	[SerializeField]
	public GameObject creatorGo;
	[SerializeField]
	public Camera uiCamera;
	[SerializeField]
	public RectTransform propertyContentRect;
	[SerializeField]
	public UIIconCount propertyItemPrefab;
	[SerializeField]
	public UIIconCount[] propertyItems;
	/// <summary>
	/// Backing value for propertyPosY; the setter compares against it to skip layout writes when
	/// nothing changed.
	/// </summary>
	public float _propertyPosY;
	/// <summary>
	/// Decided in DoLoadSelectedGame and copied to UIGame.loadSandboxTools just before the load is
	/// handed off.
	/// </summary>
	public bool loadWithSandboxTools;
	public bool gameDescIsSandBox;
	/// <summary>
	/// Created in _OnCreate; list order matches the top-to-bottom order the entries are laid out
	/// in.
	/// </summary>
	public List<UIGameSaveEntry> entries;
	/// <summary>
	/// Owned by this window: destroyed when replaced in ReadScreenShotTexture and again in
	/// _OnDestroy.
	/// </summary>
	public Texture2D screenShotTex;
	public UIGameSaveEntry _selected;
	public bool zeroPropertyProduction;

	public bool showPropertyPanel
	{
		get
		{
			// True only when propertyEx0 is exactly 1; any other value hides the property panel.
			return DSPGame.gameInstanceRawData.propertyEx0 == 1;
		}
	}

	public float targetPropertyPosY
	{
		get
		{
			// 1 means fully shown, 0 fully hidden; _OnUpdate eases propertyPosY toward this value.
			return showPropertyPanel ? 1f : 0f;
		}
	}

	public float propertyPosY
	{
		get
		{
			return this._propertyPosY;
		}
		set
		{
			if (this._propertyPosY == value)
			{
				return;
			}
			// Each unit of posY moves the panel 165 units down, e.g. 0.5 gives an anchored y of
			// -82.5.
			propertyContentRect.anchoredPosition = new Vector2(0f, -value * 165f);
			this._propertyPosY = value;
		}
	}

	public void ReadScreenShotTexture(byte[] buffer)
	{
		// The previous texture is destroyed before being replaced, because Unity textures stay
		// alive until destroyed explicitly.
		if (this.screenShotTex != null)
		{
			UnityEngine.Object.Destroy(this.screenShotTex);
		}
		this.screenShotTex = VFScreenshot.FileCacheToTexture2D(buffer);
		this.screenShotImage.texture = this.screenShotTex;
	}

	public UIGameSaveEntry selected
	{
		get { return _selected; }
		// Reassigning the entry that is already selected does nothing, so OnSelectedChange runs
		// only on a real change.
		set
		{
			if (this._selected == value)
			{
				return;
			}
			this._selected = value;
			this.OnSelectedChange();
		}
	}

	public override void _OnCreate()
	{
		this.entries = new List<UIGameSaveEntry>();
		this.screenShotTex = null;
	}

	public override void _OnDestroy()
	{
		if (this.screenShotTex != null)
		{
			UnityEngine.Object.Destroy(this.screenShotTex);
		}
	}

	/// <summary>
	/// Every subscription here must be mirrored in _OnUnregEvent, or handlers would stack up across
	/// registrations.
	/// </summary>
	public override void _OnRegEvent()
	{
		this.cancelButton.onClick += this.OnCancelClick;
		this.loadButton.onClick += this.OnLoadClick;
		this.showButton.onClick += this.OnShowClick;
		this.blankPlace.onClick.AddListener(this.OnBlankClick);
	}

	public override void _OnUnregEvent()
	{
		this.cancelButton.onClick -= this.OnCancelClick;
		this.loadButton.onClick -= this.OnLoadClick;
		this.showButton.onClick -= this.OnShowClick;
		this.blankPlace.onClick.RemoveListener(this.OnBlankClick);
	}

	public override void _OnOpen()
	{
		// The list is rebuilt first so the selection sync and the empty-tip check below see the
		// fresh entries.
		this.RefreshList();
		this.OnSelectedChange();
		this.detailContent.gameObject.SetActive(false);
		this.loadSandboxGroup.SetActive(GuideMission.allowLoadSandBox);
		this.emptyTipText.SetActive(this.entries.Count == 0);
		// Resets each property icon: x is clamped to at most 110, the item and count are cleared,
		// and the anchored position is set to a fixed start.
		for (int i = 0; i < this.propertyItems.Length; i++)
		{
			if (this.propertyItems[i].rectTrans.localPosition.x > 110.0f)
			{
				this.propertyItems[i].rectTrans.localPosition = new Vector3(110.0f, 0.0f, 0.0f);
			}
			this.propertyItems[i].iconImage.SetItem(0);
			this.propertyItems[i].SetCount(0);
			this.propertyItems[i].rectTrans.anchoredPosition = new Vector3(60.0f, -150.0f, 0.0f);
		}
		// Snaps straight to the target so the panel does not animate in on open.
		this.propertyPosY = this.targetPropertyPosY;
		this.creatorGo.SetActive(false);
		// Cleared on each open so a sandbox choice from a previous visit is not carried over.
		this.loadSandboxToggle.isOn = false;
	}

	public override void _OnClose()
	{
		this.ClearList();
	}

	public override void _OnUpdate()
	{
		Transform parent = this.scrollViewportRect.parent;
		if (parent == null)
		{
			return;
		}
		int displayWidth = Screen.width;
		int displayHeight = Screen.height;
		Vector3 scale;
		// Scales the viewport by parent scale times 1072/width and 600/height; at 2144x1200 with
		// parent scale 1 this gives 0.5 by 0.5.
		scale.x = parent.localScale.x * 1072f / displayWidth;
		scale.y = parent.localScale.y * 600f / displayHeight;
		scale.z = 1f;
		this.scrollViewportRect.localScale = scale;
		this.scrollVbarRect.localScale = scale;
		// At 60 fps the factor is 0.4, so 40% of the remaining gap closes each frame; slower
		// frames use a larger factor, which Mathf.Lerp clamps to 1.
		this.propertyPosY = Mathf.Lerp(this.propertyPosY, this.targetPropertyPosY, 0.4f * Time.deltaTime * 60f);
	}

	public void RefreshList()
	{
		this.ClearList();
		if (DSPGame.GameDescMap != null)
		{
			foreach (GameDesc gameDesc in DSPGame.GameDescMap.Values)
			{
				// Sandbox saves are hidden entirely while the sandbox feature is off.
				if (gameDesc.isSandbox && !GameConfig.featureSandbox)
				{
					continue;
				}
				// After CreateEntry adds the entry, entries.Count - 1 is the new entry's position
				// in the list.
				UIGameSaveEntry entry = this.CreateEntry(this.entries.Count, 0, gameDesc.name);
				entry.planetName.text = gameDesc.rawData.planetConfig.displayName;
				entry.sectorCounter.set(gameDesc.rawData.factoryCount);
				// y = -120 * (Count - 1) - 5, so the first entry sits at -5 and the second at
				// -125.
				entry.rect.localPosition = new Vector3(5f, -120 * (this.entries.Count - 1) - 5, 0f);
				// Compact 90-high layout when the save has no separate Dyson sphere planet name or
				// it equals the planet name; otherwise a 120-high layout with a smaller planet
				// label.
				if (string.IsNullOrEmpty(gameDesc.rawData.dysonSpherePlanetName) || gameDesc.rawData.dysonSpherePlanetName == gameDesc.rawData.planetConfig.displayName)
				{
					entry.rect.sizeDelta = new Vector2(540f, 90f);
					entry.planetName.rectTransform.localPosition = new Vector3(entry.planetName.rectTransform.localPosition.x, -17f, entry.planetName.rectTransform.localPosition.z);
					entry.sectorCounter.transform.parent.localPosition = new Vector3(entry.sectorCounter.transform.parent.localPosition.x, -11f, entry.sectorCounter.transform.parent.localPosition.z);
					entry.time.rectTransform.localPosition = new Vector3(entry.time.rectTransform.localPosition.x, -65f, entry.time.rectTransform.localPosition.z);
					entry.gameTickString.rectTransform.localPosition = new Vector3(entry.gameTickString.rectTransform.localPosition.x, -65f, entry.gameTickString.rectTransform.localPosition.z);
				}
				else
				{
					entry.planetName.rectTransform.sizeDelta = new Vector2(200f, 40f);
					entry.planetName.resizeTextMaxSize = 16;
					entry.rect.sizeDelta = new Vector2(540f, 120f);
					entry.planetName.rectTransform.localPosition = new Vector3(entry.planetName.rectTransform.localPosition.x, -23.8f, entry.planetName.rectTransform.localPosition.z);
					entry.sectorCounter.transform.parent.localPosition = new Vector3(entry.sectorCounter.transform.parent.localPosition.x, -48f, entry.sectorCounter.transform.parent.localPosition.z);
					entry.time.rectTransform.localPosition = new Vector3(entry.time.rectTransform.localPosition.x, -64f, entry.time.rectTransform.localPosition.z);
					entry.gameTickString.rectTransform.localPosition = new Vector3(entry.gameTickString.rectTransform.localPosition.x, -64f, entry.gameTickString.rectTransform.localPosition.z);
				}
				entry.time.set(gameDesc.rawData.gameTick);
				entry.gameTickString.set(gameDesc.rawData.gameTick);
			}
		}
		// The content height allows 122 units per entry, slightly more than the 120-unit spacing.
		this.scrollContentRect.sizeDelta = new Vector2(this.scrollContentRect.sizeDelta.x, 122 * this.entries.Count);
		// Height is 330 + max(12, (n - 2) * 120): 342 for up to 3 entries, 690 for 5.
		this.propertyContentRect.sizeDelta = new Vector2(this.propertyContentRect.sizeDelta.x, 330 + Mathf.Max(12, (this.entries.Count - 2) * 120));
	}

	public UIGameSaveEntry CreateEntry(int index, int displayIndex, string filename)
	{
		// Entries are parented under the scroll content, so they scroll with it and ClearList can
		// destroy them.
		UIGameSaveEntry entry = UnityEngine.Object.Instantiate<UIGameSaveEntry>(this.entryPrefab, this.scrollContentRect.transform);
		entry._Create();
		entry.displayIndex = displayIndex;
		entry.file = filename;
		entry.selectOnMouseDown = true;
		entry.uiCameraOverride = this.uiCamera;
		this.entries.Add(entry);
		// The lambda captures this call's own entry, so each entry's handler selects itself.
		entry.onPointerDown += (pdata) =>
		{
			this.selected = entry;
		};
		return entry;
	}

	public void ClearList()
	{
		if (this.entries == null)
		{
			return;
		}
		// Walks backwards so RemoveAt never shifts an element that has not been visited yet;
		// _Destroy runs before the GameObject is destroyed.
		for (int i = this.entries.Count - 1; i >= 0; i--)
		{
			UIGameSaveEntry entry = this.entries[i];
			entry._Destroy();
			UnityEngine.Object.Destroy(entry.gameObject);
			this.entries.RemoveAt(i);
		}
		// Setting null runs OnSelectedChange if something was selected, leaving no dangling
		// selection.
		this.selected = null;
		// Deletes every pending screenshot temp file, then empties the shared list.
		for (int j = VFScreenshot.tempFiles.Count - 1; j >= 0; j--)
		{
			VFScreenshot.tempFiles[j].Delete();
		}
		VFScreenshot.tempFiles.Clear();
	}

	public void LoadSelectedGame()
	{
		// Without a selection the load button does nothing; otherwise a confirmation box names the
		// save in italics and DoLoadSelectedGame runs on confirm.
		if (this.selected == null)
		{
			return;
		}
		UIMessageBox.Show("读取存档".Translate(), "是否要读取以下存档".Translate() + "<i>" + this.selected.planetName.text + "</i>", "载入存档".Translate(), "取消".Translate(), 1, new UIMessageBox.Response(this.DoLoadSelectedGame), null);
	}

	public void DoLoadSelectedGame()
	{
		// The file name is read from selected first, while selected still refers to an entry.
		string file = this.selected.file;
		string fileName = Path.Combine(VFSave.genericSaveFolder, file);
		GameDesc gameDesc = GameSave.ReadGameDescAtPath(fileName);
		base._Close();
		this.loadWithSandboxTools = false;
		// Sandbox tools are enabled when the toggle is visible and on, or when the save's own mode
		// is Sandbox; if the descriptor cannot be read, only the toggle decides.
		if (this.loadSandboxGroup.activeSelf && this.loadSandboxToggle.isOn)
		{
			this.loadWithSandboxTools = true;
		}
		if (gameDesc != null && gameDesc.gameMode == EGameMode.Sandbox)
		{
			this.loadWithSandboxTools = true;
		}
		UIGame.loadSandboxTools = this.loadWithSandboxTools;
		DSPGame.IsMenuDemo = false;
		UIRoot.instance.OnGameSaveLoadConfirmed(file);
	}

	public void OnCancelClick(int obj)
	{
		base._Close();
	}

	public void OnLoadClick(int obj)
	{
		this.LoadSelectedGame();
	}

	public void OnShowClick(int obj)
	{
		if (this.selected == null)
		{
			return;
		}
		// Slashes become backslashes before the folder path is passed to explorer.exe.
		string directoryName = Path.GetDirectoryName(Path.Combine(VFSave.genericSaveFolder, this.selected.file));
		directoryName = directoryName.Replace("/", "\\");
		System.Diagnostics.Process.Start("explorer.exe", directoryName);
	}

	public void OnBlankClick()
	{
		this.selected = null;
	}

	public void OnSelectedChange()
	{
		// With selected null, every toggle is switched off; SetIsOnWithoutNotify avoids firing
		// toggle callbacks.
		for (int i = 0; i < this.entries.Count; i++)
		{
			bool isSelected = this.selected == this.entries[i];
			this.entries[i].toggleIcon.toggle.SetIsOnWithoutNotify(isSelected);
			if (isSelected)
			{
				// The selected entry is moved to the position of the viewport's first child and
				// given sibling index 1.
				this.entries[i].rect.position = this.scrollViewportRect.GetChild(0).position;
				this.entries[i].rect.SetSiblingIndex(1);
			}
		}
	}

	public string VersionToRichString(Version vs)
	{
		// Only when Suffix casts to 116 is the version drawn in yellow as
		// Major.Minor.Release.?Build, e.g. 0.10.28 build 5 gives "0.10.28.?5"; otherwise
		// ToFullString is used.
		if ((int)vs.Suffix == 116)
		{
			return string.Concat(new object[]
			{
				"<color=#ffff54ff>",
				vs.Major,
				".",
				vs.Minor,
				".",
				vs.Release,
				".?",
				vs.Build,
				"</color>"
			});
		}
		return vs.ToFullString();
	}
}
