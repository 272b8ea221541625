/*
 * Panel for one monitor entry, addressed by monitorId inside factory, with a speaker sub-panel
 * that may be absent. _OnCreate subscribes RefreshMonitorWindow to the main player's
 * onGenericDataChanged and _OnDestroy unsubscribes it, so both must see the same main player. The
 * speaker panel follows this window: created and initialised in _OnInit, updated each frame,
 * closed with the window and destroyed in _OnFree. Changing monitorId reads the spawn toggle from
 * the power consumer of the entity in that slot, and toggling spawn writes back into that
 * consumer. The cargo filter handlers write into factorySystem.minerFilters at monitorId.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

public class UIMonitorWindow : ManualBehaviour
{
	public override void _OnCreate()
	{
		GameMain.mainPlayer.onGenericDataChanged += this.RefreshMonitorWindow;
		// Timestamp reset at creation.
		this.updateTimestamp = 0L;
		this.operatorCombo.Init(1, UIOption.comparisonStateTexts, delegate(int _index)
		{
		});
	}

	public override void _OnDestroy()
	{
		GameMain.mainPlayer.onGenericDataChanged -= this.RefreshMonitorWindow;
	}

	public override bool _OnInit()
	{
		// Returns true either way; the speaker panel is handed the current factory, so factory
		// must be set before init for the panel to receive it.
		if (this.speakerPanel == null)
		{
			return true;
		}
		this.speakerPanel._Create();
		this.speakerPanel._Init(this.factory);
		return true;
	}

	public override void _OnFree()
	{
		if (this.speakerPanel != null)
		{
			this.speakerPanel._Destroy();
			this.speakerPanel._Free();
		}
	}

	public override void _OnOpen()
	{
		// The slider rect starts at the taller 617 height that leaves room for the speaker panel.
		this.periodSliderRect.sizeDelta = new Vector2(this.periodSliderRect.sizeDelta.x, kIncludeSpeakerHeight);
		base.transform.localScale = new Vector3(1f, 1f, 1f);
		base.transform.localPosition = new Vector3(base.transform.localPosition.x, 0f, base.transform.localPosition.z);
		VFPreloader.isStateRefreshed = true;
	}

	public override void _OnClose()
	{
		// The speaker panel closes with the window, and factory and cargoTraffic are dropped.
		if (this.speakerPanel != null)
		{
			this.speakerPanel._Close();
		}
		this.factory = null;
		this.cargoTraffic = null;
	}

	public void TryOpenSpeakerPanel()
	{
		// Opens only with a panel, no event lock and a positive powerEntryId; AdaptSpeaker runs on
		// every successful call, even when the panel is already open.
		if (this.speakerPanel != null && !this.event_lock && !(this.speakerPanel.powerEntryId <= 0))
		{
			if (!this.speakerPanel.active)
			{
				this.speakerPanel._Open();
			}
			this.AdaptSpeaker();
		}
	}

	public void TryCloseSpeakerPanel()
	{
		if (this.speakerPanel != null && !this.event_lock && this.speakerPanel.active)
		{
			this.speakerPanel._Close();
			// Shrinking from 617 to 472 returns the 145 units the speaker panel occupied.
			this.periodSliderRect.sizeDelta = new Vector2(this.periodSliderRect.sizeDelta.x, kExcludeSpeakerHeight);
		}
	}

	public void AdaptSpeaker()
	{

	}

	public void OnMonitorIdChange()
	{
		if (this.monitorAvailable)
		{
			this.spawnGroup.SetActive(true);
			// Lookup chain: monitorId selects a minerPool entry, whose entityId selects an entity,
			// whose powerConId selects the power consumer.
			PowerConsumerComponent powerConsumerComponent = this.factory.powerSystem.consumerPool[this.factory.entityPool[this.factory.factorySystem.minerPool[this.monitorId].entityId].powerConId];
			// The toggle shows on while the consumer requires any energy.
			this.spawnToggle.isOn = (powerConsumerComponent.requiredEnergy > 0L);
		}
		else
		{
			this.spawnGroup.SetActive(false);
		}
		this.RefreshMonitorWindow();
	}

	public void RefreshMonitorWindow()
	{

	}

	public void OnPeriodValueChange(float _value)
	{

	}

	public void OnCargoFlowValueChange(float _value)
	{

	}

	public void OnCargoFlowInputFieldChange(string _value)
	{

	}

	public void OnCargoFlowInputFieldEndEdit(string _value)
	{
	}

	public void OnOperatorChange()
	{
		
	}

	public void OnSpeakerWarningChange()
	{

	}

	public void OnSystemWarningChange()
	{

	}

	public void OnCargoFilterSelectButtonClick(int obj)
	{
		// Offers station items (stellar ones only once tech allows them) or multilevel items; the
		// pick is stored as a short in minerFilters.
		UIItemPicker.Popup(new Vector2(160f, 160f), (ItemProto item) => (item.prefabDesc.isStation && (!item.prefabDesc.isStellarStation || GameMain.data.statistics.techState.CanBuildStellarItem(item.ID))) || item.prefabDesc.multilevel, delegate(ItemProto itemProto)
		{
			this.factory.factorySystem.minerFilters[this.monitorId] = (short)itemProto.ID;
			return true;
		});
	}

	public void OnCargoFilterPickerReturn(ItemProto itemProto)
	{
	}

	public void OnCargoFilterSelectButtonRightClick(int obj)
	{
		// Right-click writes -1, clearing the filter.
		this.factory.factorySystem.minerFilters[this.monitorId] = (short)(-1);
		this.RefreshMonitorWindow();
	}

	public void OnTagSelectButtonClick(int obj)
	{
		// Signal 0 is not offered, because passing 0 is how a right-click clears the tag.
		UISignalPicker.Popup(new Vector2(760f, 160f), (int signalId) => signalId != 0, delegate(int signalId)
		{
			this.OnTagItemPickerReturn(signalId);
			return true;
		});
	}

	public void OnTagSelectButtonRightClick(int obj)
	{
		this.OnTagItemPickerReturn(0);
		this.RefreshMonitorWindow();
	}

	public void OnTagItemPickerReturn(int signalId)
	{
	}

	public void OnPassColorButtonClick(int _value)
	{
		// Only button value 0 opens the colour picker, anchored at the matching rect; any colour
		// index is accepted.
		if (_value == 0)
		{
			UIColorPickPanel.Popup(this.passColorRect, (int colorIndex) => true, new Action<int>(this.OnPassColorPanelPickerReturn));
			return;
		}
	}

	public void OnFailColorButtonClick(int _value)
	{
		if (_value == 0)
		{
			UIColorPickPanel.Popup(this.failColorRect, (int colorIndex) => true, new Action<int>(this.OnFailColorPanelPickerReturn));
			return;
		}
	}

	public void OnPassColorPanelPickerReturn(int colorIndex)
	{

	}

	public void OnFailColorPanelPickerReturn(int colorIndex)
	{
	}

	public void OnSpawnToggleClick()
	{
		// Skipped while event_lock is set or no monitor is available.
		if (this.monitorAvailable && !this.event_lock)
		{
			ref PowerConsumerComponent consumer = ref this.factory.powerSystem.consumerPool[this.factory.entityPool[this.factory.factorySystem.minerPool[this.monitorId].entityId].powerConId];
			// Required energy becomes workEnergyPerTick only when the toggle is on and idleCursor
			// is 0; otherwise it is 0.
			consumer.requiredEnergy = ((this.spawnToggle.isOn && consumer.idleCursor == 0) ? consumer.workEnergyPerTick : 0L);
		}
	}

	public void LanguageAdapt()
	{
		this.powerText.resizeTextMinSize = 9;
		this.cargoFlowImageMaxText.resizeTextMinSize = 9;
		this.cargoFlowImageNumText.resizeTextMinSize = 9;
		this.cargoFlowImageText.resizeTextMinSize = 9;
		if (Localization.language == Language.zhCN)
		{
			// Value label follows the slider handle with an offset: a handle at x 50 puts it at 31
			// for zhCN and at 17 for other languages; the colour buttons move to x 117 or 133.
			this.cargoFlowSliderValueRect.anchoredPosition = new Vector2(kSliderZhCNPosX + this.cargoFlowSlider.handleRect.anchoredPosition.x, this.cargoFlowSliderValueRect.anchoredPosition.y);
			this.passColorBtn.transform.localPosition = new Vector3(117f, this.passColorBtn.transform.localPosition.y, this.passColorBtn.transform.localPosition.z);
			this.failColorBtn.transform.localPosition = new Vector3(117f, this.failColorBtn.transform.localPosition.y, this.failColorBtn.transform.localPosition.z);
			return;
		}
		this.cargoFlowSliderValueRect.anchoredPosition = new Vector2(kSliderEnUSPosX + this.cargoFlowSlider.handleRect.anchoredPosition.x, this.cargoFlowSliderValueRect.anchoredPosition.y);
		this.passColorBtn.transform.localPosition = new Vector3(133f, this.passColorBtn.transform.localPosition.y, this.passColorBtn.transform.localPosition.z);
		this.failColorBtn.transform.localPosition = new Vector3(133f, this.failColorBtn.transform.localPosition.y, this.failColorBtn.transform.localPosition.z);
	}

	public int monitorId
	{
		get
		{
			return this._monitorId;
		}
		set
		{
			// Same change-only pattern as minerId: equal values skip OnMonitorIdChange.
			if (this._monitorId == value)
			{
				return;
			}
			this._monitorId = value;
			this.OnMonitorIdChange();
		}
	}

	public bool monitorAvailable
	{
		get
		{
			// Id 0 counts as no monitor; the null check comes first, so minerPool is never read
			// without a factory.
			return this.factory != null && this.monitorId > 0 && this.factory.factorySystem.minerPool[this.monitorId].type != EMinerType.None;
		}
	}

	public override void _OnUpdate()
	{
		if (this.speakerPanel != null)
		{
			this.speakerPanel._Update();
		}
	}

	public void _OnFixedUpdate()
	{
		// Refreshes the window on each fixed update, in addition to generic-data change events.
		this.RefreshMonitorWindow();
	}

	public const int kPeriodCargoFlowRatio = 120;

	public const int kPeriodMaxSecond = 60;

	/// <summary>
	/// Period slider rect heights: 617 while the speaker panel is open, 472 after it closes.
	/// </summary>
	public const float kIncludeSpeakerHeight = 617f;

	public const float kExcludeSpeakerLengthHeight = 591f;

	public const float kExcludeSpeakerHeight = 472f;

	/// <summary>
	/// Horizontal offsets of the cargo-flow value label from the slider handle, chosen by
	/// LanguageAdapt.
	/// </summary>
	public const int kSliderEnUSPosX = -33;

	public const int kSliderZhCNPosX = -19;

	[SerializeField]
	public UISpeakerPanel speakerPanel;

	[SerializeField]
	public RectTransform monitorWindowRect;

	[Header("Power")]
	[SerializeField]
	public Image powerIconImage;

	[SerializeField]
	public Text powerText;

	[SerializeField]
	public Color powerNormalColor;

	[SerializeField]
	public Color powerLowColor;

	[SerializeField]
	public Color powerNormalIconColor;

	[SerializeField]
	public Color powerLowIconColor;

	[SerializeField]
	public Color powerOffColor;

	[SerializeField]
	public Color idleColor;

	[Header("Cargo Flow Statistics Image")]
	[SerializeField]
	public RawImage cargoFlowImage;

	[SerializeField]
	public Text cargoFlowImageMaxText;

	[SerializeField]
	public Text cargoFlowImageNumText;

	[SerializeField]
	public Text cargoFlowImageText;

	[SerializeField]
	public Material cargoFlowMat;

	public long updateTimestamp;

	public ComputeBuffer cargoBytesBuffer;

	public ComputeBuffer periodCargoBytesBuffer;

	public int[] cargoBytesArray;

	[Header("Monitor Setting")]
	[SerializeField]
	public Slider periodSlider;

	public RectTransform periodSliderRect;

	[SerializeField]
	public Text periodText;

	[SerializeField]
	public RectTransform periodSliderValueRect;

	[SerializeField]
	public Slider cargoFlowSlider;

	[SerializeField]
	public InputField cargoFlowInputField;

	[SerializeField]
	public GameObject cargoFlowInputFieldErrorTips;

	[SerializeField]
	public RectTransform cargoFlowSliderValueRect;

	[SerializeField]
	public UIComboBox operatorCombo;

	[SerializeField]
	public UIButton passColorBtn;

	[SerializeField]
	public UIButton failColorBtn;

	[SerializeField]
	public Image passColorImage;

	[SerializeField]
	public Image failColorImage;

	public RectTransform passColorRect;

	public RectTransform failColorRect;

	[Header("Warning Setting")]
	[SerializeField]
	public UIComboBox speakerWarningCombo;

	[SerializeField]
	public UIComboBox systemWarningCombo;

	[SerializeField]
	public UIButton cargoFilterButton;

	[SerializeField]
	public Image cargoFilterImage;

	public Sprite cargoFilterNotSelectedSprite;

	[SerializeField]
	public GameObject iconTagGo;

	[SerializeField]
	public UIButton iconTagButton;

	[SerializeField]
	public Image iconTagImage;

	public Sprite tagNotSelectedSprite;

	[Header("Spawn Setting")]
	[SerializeField]
	public GameObject spawnGroup;

	[SerializeField]
	public UIToggle spawnToggle;

	[SerializeField]
	public UISwitch spawnSwitch;

	[SerializeField]
	public Text spawnText;

	[SerializeField]
	public Color GenTextColor;

	[SerializeField]
	public Color RemoveTextColor;

	public PlanetFactory factory;

	public CargoTraffic cargoTraffic;

	public Player player;

	public StringBuilder powerServedSB;

	public int _monitorId;

	/// <summary>
	/// While true, opening or closing the speaker panel and the spawn toggle handler do nothing.
	/// </summary>
	public bool event_lock;
}
