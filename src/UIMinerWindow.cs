/*
 * Shows one miner's state inside the factory held in factory, and lets the player reset a stopped
 * miner. _OnUpdate does nothing until the factory, its storage and a live miner slot at minerId
 * exist. It then sets the title, whether the reset button is usable, the filtered product icon and
 * count, and rebinds the player inventory grid. OnAlarmSwitchButtonClick clears both stop flags
 * and re-queries ground veins; if the player holds at least 12 of item 2010 on the main player's
 * factory, it consumes 12 and drops some back. _OnClose and _OnFree drop every factory and player
 * reference.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class UIMinerWindow : ManualBehaviour
{
	public override void _OnCreate()
	{
		this.factorySystem = null;
		this.veinAmountSB = new StringBuilder();
		this.powerServedSB = new StringBuilder();
	}

	public override void _OnDestroy()
	{

	}

	/// <summary>
	/// Initialisation cannot fail here; it always reports success.
	/// </summary>
	public override bool _OnInit()
	{
		return true;
	}

	public override void _OnFree()
	{
		this.factorySystem = null;
		this.factory = null;
		this.powerSystem = null;
		this.player = null;
	}

	public override void _OnRegEvent()
	{
		this.productIconButton.button.onClick.AddListener(this.OnProductIconClick);
		this.alarmSwitchButton.onClick += this.OnAlarmSwitchButtonClick;
	}

	public override void _OnUnregEvent()
	{
		this.productIconButton.button.onClick.RemoveListener(this.OnProductIconClick);
		this.alarmSwitchButton.onClick -= this.OnAlarmSwitchButtonClick;
	}

	public override void _OnOpen()
	{
		
	}

	public override void _OnClose()
	{
		this.factory = null;
		this.factorySystem = null;
		this.powerSystem = null;
		this.player = null;
	}

	public void OnMinerIdChange()
	{

	}

	/// <summary>
	/// Assigning the current id again does nothing; only a change calls OnMinerIdChange.
	/// </summary>
	public int minerId
	{
		get
		{
			return this._minerId;
		}
		set
		{
			if (this._minerId == value)
			{
				return;
			}
			this._minerId = value;
			this.OnMinerIdChange();
		}
	}

	public override void _OnUpdate()
	{
		if (this.factory == null)
		{
			return;
		}
		if (this.factory.factoryStorage == null)
		{
			return;
		}
		// A slot whose stored id differs from minerId is treated as not in use, and the window
		// keeps its previous contents.
		if (this.factory.factorySystem.minerPool[this.minerId].id != this.minerId)
		{
			return;
		}
		if (this.factory.factorySystem.minerPool[this.minerId].type == EMinerType.None)
		{
			return;
		}
		this.titleText.text = "微型矿机";
		this.titleText.color = Color.white;
		// True only when the held item id is 2010 and the window's factory is the main player's
		// factory.
		bool handHoldsResetItem = this.player.inhandItemId == 2010 && this.factory == GameMain.mainPlayer.factory;
		// Reset is usable only when either stop flag is set; while holding item 2010 the player
		// also needs at least 12 of it, so holding 8 disables the button.
		this.alarmSwitchButton.button.interactable = ((this.factory.factorySystem.minerAlarmStopFlags[this.minerId] || this.factory.factorySystem.minerNotEnoughVeinsStopFlags[this.minerId]) && (!handHoldsResetItem || this.player.inhandItemCount >= 12));
		this.alarmSwitchText.text = "重置";
		this.alarmSwitchText.color = this.idleColor;
		ref MinerComponent miner = ref this.factory.factorySystem.minerPool[this.minerId];
		// A positive filter shows that item's icon and storage text; an unknown item id falls back
		// to the faded highlight icon and "-".
		if (this.factory.factorySystem.minerFilters[this.minerId] > 0)
		{
			this.productIcon.enabled = true;
			ItemProto itemProto = LDB.items.Select(this.factory.factorySystem.minerFilters[this.minerId]);
			if (itemProto != null)
			{
				this.productIcon.sprite = itemProto.iconSprite;
				this.productIcon.color = Color.white;
				this.productCountText.text = this.factory.InspectStorage((sbyte)miner.storageIndex);
			}
			else
			{
				this.productIcon.sprite = this.productIconButton.highlightedIcon;
				this.productIcon.color = new Color(1f, 1f, 1f, 0.36f);
				this.productCountText.text = "-";
			}
			this.progressCircle.fillAmount = 0f;
		}
		else
		{
			this.productIcon.enabled = false;
			this.productIcon.sprite = this.productIconButton.highlightedIcon;
			this.productIcon.color = new Color(1f, 1f, 1f, 0.36f);
			this.productCountText.text = "-";
			this.progressCircle.fillAmount = 0f;
		}
		// The inventory grid is force-refreshed and rebound to the player's package every frame.
		this.playerInventory.SetForceRefresh();
		this.playerInventory.serviceType = EStorageServiceType.Advanced;
		this.playerInventory.storage = this.player.package;
		this.playerInventory.isPlayerPackage = true;
		this.playerInventory.OnStorageDataChanged();
	}

	public void OnProductIconClick()
	{
		// Clicking shows an item tip only when a filter is set.
		if (this.factory.factorySystem.minerFilters[this.minerId] > 0)
		{
			UIItemTip.popupItemId = this.factory.factorySystem.minerFilters[this.minerId];
			VFAudio.Create("ui-click-0", null, Vector3.zero, true);
		}
	}

	public void OnAlarmSwitchButtonClick(int obj)
	{
		// Both stop flags are cleared and veins re-queried whether or not the player holds the
		// item.
		this.factory.factorySystem.minerAlarmStopFlags[this.minerId] = false;
		this.factory.factorySystem.minerNotEnoughVeinsStopFlags[this.minerId] = false;
		this.factory.factorySystem.minerPool[this.minerId].QueryGroundVeins();
		if (this.player.inhandItemId == 2010 && this.factory == GameMain.mainPlayer.factory && this.player.inhandItemCount >= 12)
		{
			ref MinerComponent miner = ref this.factory.factorySystem.minerPool[this.minerId];
			// dropCount is the current vein's amount divided by 20000, so 150000 gives 7; the drop
			// below is capped at 10, so 500000 gives 10.
			int dropCount = (int)(this.factory.veinAmounts[miner.veins[miner.currentVeinIndex]] / 20000);
			UIRealtimeTip.Popup("重置矿机完成提示".Translate(), false, 0);
			// Twelve held items are consumed before the drop, matching the 12-item check in
			// _OnUpdate.
			this.player.inhandItemCount -= 12;
			VFAudio.Create("build1", null, Vector3.zero, true, 4, -1, -1L);
			this.factory.DropItemOnGround(2010, Mathf.Min(10, dropCount), null);
		}
	}

	[SerializeField]
	public RectTransform windowTrans;
	[SerializeField]
	public Text titleText;
	[SerializeField]
	public Image powerIcon;
	[SerializeField]
	public Text powerText;
	[SerializeField]
	public Text stateText;
	[SerializeField]
	public Text coverText;
	[SerializeField]
	public UIButton alarmSwitchButton;
	[SerializeField]
	public Text alarmSwitchText;
	[SerializeField]
	public Image productIcon;
	[SerializeField]
	public Image progressCircle;
	[SerializeField]
	public Text productCountText;
	[SerializeField]
	public UIButton productIconButton;
	[SerializeField]
	public RectTransform speedGroup;
	[SerializeField]
	public Image[] speedArrows;
	[SerializeField]
	public Text speedText;
	[SerializeField]
	public RectTransform veinGroup;
	[SerializeField]
	public Image veinIcon;
	[SerializeField]
	public Text veinAmountText;
	[SerializeField]
	public Text veinEstText;
	[SerializeField]
	public UIStorageGrid playerInventory;
	[Header("Colors & Settings")]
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
	[SerializeField]
	public Color workNormalColor;
	[SerializeField]
	public Color workStoppedColor;
	[SerializeField]
	public Color marqueeOnColor;
	[SerializeField]
	public Color marqueeOffColor;
	/// <summary>
	/// Backing field for minerId; it also indexes minerPool, the stop-flag arrays and minerFilters.
	/// </summary>
	public int _minerId;
	public PlanetFactory factory;
	public FactorySystem factorySystem;
	public PowerSystem powerSystem;
	public Player player;
	public StringBuilder veinAmountSB;
	public StringBuilder powerServedSB;

}
