/*
 * Backs a power generator window that embeds a power network description and forwards its own
 * create, init, free, open, close, update and destroy steps to it. _OnInit needs factory set
 * beforehand and caches its power system; setting generatorId then shows or hides the gamma and
 * product groups from the generator's flags. Each update points the description at the generator's
 * network and shows the alarm switch state, which the alarm button flips in the pool. Item
 * transfers are refused while planetary defense is enabled and otherwise go to the generator's
 * fuel.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

	public class UIPowerGeneratorWindow : ManualBehaviour
	{
		public int generatorId
		{
			get
			{
				return this._generatorId;
			}
			set
			{
				this._generatorId = value;
				this.OnGeneratorIdChange();
			}
		}

		public override void _OnCreate()
		{
			this.powerGenSB = new StringBuilder();
			// Both fuel buttons share one handler, as do the fluid and product buttons.
			this.fuelButton1.onClick.AddListener(new UnityAction(this.OnFuelButtonClick));
			this.fuelButton2.onClick.AddListener(new UnityAction(this.OnFuelButtonClick));
			this.cataButton.onClick.AddListener(new UnityAction(this.OnCataButtonClick));
			this.fluidButton.onClick.AddListener(new UnityAction(this.OnProductButtonClick));
			this.productButton.onClick.AddListener(new UnityAction(this.OnProductButtonClick));
			this.alarmSwitchButton.onClick += this.OnAlarmSwitchButtonClick;
			this.powerNetworkDesc._Create();
			this.needInventory = false;
		}

		public override void _OnDestroy()
		{
			// A new UnityAction over the same target and method compares equal, so these removals
			// match the listeners added in _OnCreate.
			this.fuelButton1.onClick.RemoveListener(new UnityAction(this.OnFuelButtonClick));
			this.fuelButton2.onClick.RemoveListener(new UnityAction(this.OnFuelButtonClick));
			this.cataButton.onClick.RemoveListener(new UnityAction(this.OnCataButtonClick));
			this.fluidButton.onClick.RemoveListener(new UnityAction(this.OnProductButtonClick));
			this.productButton.onClick.RemoveListener(new UnityAction(this.OnProductButtonClick));
			this.alarmSwitchButton.onClick -= this.OnAlarmSwitchButtonClick;
			this.powerNetworkDesc._Destroy();
			this.fuelButton1 = null;
			this.fuelButton2 = null;
			this.cataButton = null;
			this.fluidButton = null;
			this.productButton = null;
			this.powerNetworkDesc = null;
			this.fuelUIButton1 = null;
			this.fuelUIButton2 = null;
			this.fluidUIButton = null;
			this.cataUIButton = null;
			this.productUIButton = null;
			this.alarmSwitchButton = null;
			this.alarmSwitchMask = null;
			this.gammaMode1Button = null;
			this.gammaMode2Button = null;
			this.speedGroup = null;
			this.cataGroup = null;
			this.boostSwitch = null;
			this.powerGenSB = null;
			this.factory = null;
			this.powerSystem = null;
			this.player = null;
		}

		public override bool _OnInit()
		{
            if (factory == null)
            {
				WindowUtil.CloseAllBSMWindows();
				return false;
            }
			this.powerSystem = this.factory.powerSystem;
			// The description gets the same factory this window uses.
			this.powerNetworkDesc._Init(this.factory);
			return true;
		}

		public override void _OnFree()
		{
			this.powerNetworkDesc._Free();
		}

		public override void _OnOpen()
		{
			this.powerNetworkDesc._Open();
		}

		public override void _OnClose()
		{
			this.powerNetworkDesc._Close();
		}

		public override void _OnUpdate()
		{
			// An id of 0 or below means no generator, so nothing is refreshed.
			if (this.generatorId <= 0)
			{
				return;
			}
			// A copy of the component is enough here because it is only read.
			PowerGeneratorComponent powerGeneratorComponent = this.powerSystem.genPool[this.generatorId];
			PowerNetwork powerNetwork = this.powerSystem.netPool[powerGeneratorComponent.networkId];
			// Set before _Update so the description draws this generator's network.
			this.powerNetworkDesc.powerNetwork = powerNetwork;
			this.powerNetworkDesc._Update();
			// Shows the flag that OnAlarmSwitchButtonClick toggles.
			this.alarmSwitchText.text = (powerGeneratorComponent.alarmSwitch ? "[ON]" : "[OFF]");
		}

		public void OnGeneratorIdChange()
		{
			// Clearing the id hides the gamma and product groups and drops the inventory need.
			if (this.generatorId <= 0)
			{
				this.needInventory = false;
				this.group4_gammainfo.gameObject.SetActiveFast(false);
				this.group5_product.gameObject.SetActiveFast(false);
				return;
			}
			this.needInventory = true;
			// Reads powerSystem, so a positive id must be assigned only after _OnInit.
			this.group4_gammainfo.gameObject.SetActiveFast(this.powerSystem.genPool[this.generatorId].gamma);
			this.productButton.gameObject.SetActive(true);
			this.group5_product.gameObject.SetActiveFast(this.powerSystem.genPool[this.generatorId].productive);
		}

		public void OnFuelButtonClick()
		{
        }

		public void OnCataButtonClick()
		{
        }

		public void OnProductButtonClick()
		{
        }

		public void OnPlayerIntendToTransferItems(int _itemId, int _itemCount, int _itemInc)
		{
            // While planetary defense is enabled, the transfer is refused with a warning and
            // nothing changes.
            if (this.factory.defenseSystem != null && this.factory.defenseSystem.defenseEnabled)
            {
                Debug.LogWarning("Planetary Defense enabled, will not intervene.");
                return;
            }
            ref PowerGeneratorComponent powerGeneratorComponent = ref this.powerSystem.genPool[this.generatorId];
			// m and p are the same value here, so split_inc leaves _itemCount unchanged and
			// returns 0; for example, count 7 with inc 3 gives quotient 2 and remainder 1, so the
			// count stays 6 + 1 = 7.
			int inc = this.split_inc(ref _itemCount, ref _itemInc, _itemInc);
			// A positive count goes to SetEmptyFuel and ends the call; the hand path below runs
			// only for a count of zero or less, and only while the hand holds this item.
			if (_itemCount > 0)
			{
				powerGeneratorComponent.SetEmptyFuel(_itemId, _itemCount, _itemInc);
				return;
			}
			if (this.player.inhandItemId == _itemId && this.player.inhandItemCount > 0)
			{
				int leftCount = 0;
				int usedInc = 0;
				int throwCount = _itemCount;
				powerGeneratorComponent.ThrowInFuel(_itemId, throwCount, out leftCount, out usedInc);
				// The hand count drops only when takenCount is positive; the hand's inc drops by
				// usedInc either way.
				int takenCount = _itemCount - throwCount - leftCount;
				if (takenCount > 0)
				{
					this.player.SetHandItemCount(this.player.inhandItemCount - takenCount);
				}
                this.player.SetHandItemInc(this.player.inhandItemInc - usedInc);
			}
		}

		public void OnGammaMode1Click(int obj)
		{
		}

		public void OnGammaMode2Click(int obj)
		{
		}

		public void OnAlarmSwitchButtonClick(int obj)
		{
			// genPool is an array, so the flag is flipped in the stored component.
			this.powerSystem.genPool[this.generatorId].alarmSwitch = !this.powerSystem.genPool[this.generatorId].alarmSwitch;
		}

		/// <summary>
		/// Same as UIPowerExchangerWindow.split_inc: n keeps whole groups of m plus remainder % p,
		/// and remainder / p is returned. When m ≤ 0 it returns 0, and when p ≤ 0 it leaves n as
		/// the quotient.
		/// </summary>
		public int split_inc(ref int n, ref int m, int p)
		{
			if (m <= 0)
			{
				return 0;
			}
			int quotient = n / m;
			int remainder = n % m;
			if (p <= 0)
			{
				n = quotient;
				return 0;
			}
			n = quotient * m + remainder % p;
			return remainder / p;
		}
		[SerializeField]
		public UIPowerNetworkDesc powerNetworkDesc;

		[SerializeField]
		public Text titleText;
		[SerializeField]
		public RectTransform group0;

		[SerializeField]
		public RectTransform group1;

		[SerializeField]
		public RectTransform group2;

		[SerializeField]
		public RectTransform group4_gammainfo;

		[SerializeField]
		public RectTransform group5_product;

		[SerializeField]
		public RectTransform group6_elec;

		[SerializeField]
		public RectTransform speedGroup;

		[SerializeField]
		public RectTransform elecGroup;

		[SerializeField]
		public Image elecCircleBlue;

		[SerializeField]
		public Image elecCircleRed;

		[SerializeField]
		public Text elecText;

		[SerializeField]
		public Image fuelCircle0;

		[SerializeField]
		public Image fuelCircle1a;

		[SerializeField]
		public Image fuelCircle1b;

		[SerializeField]
		public Image fuelCircle2;

		[SerializeField]
		public Image fuelCircleInc2;

		[SerializeField]
		public Text fuelText0;

		[SerializeField]
		public Text fuelText1a;

		[SerializeField]
		public Text fuelText1b;

		[SerializeField]
		public Text fuelText2;

		[SerializeField]
		public Image fuelIcon0;

		[SerializeField]
		public Image fuelIcon1a;

		[SerializeField]
		public Image fuelIcon1b;

		[SerializeField]
		public Image fuelIcon2;

		[SerializeField]
		public Image[] fuelIncs2;

		[SerializeField]
		public Text fuelCount1a;

		[SerializeField]
		public Text fuelCount1b;

		[SerializeField]
		public Text fuelCount2;

		[SerializeField]
		public Button fuelButton1;

		[SerializeField]
		public Button fuelButton2;

		[SerializeField]
		public Button fluidButton;
		[SerializeField]
		public UIButton fuelUIButton1;

		[SerializeField]
		public UIButton fuelUIButton2;

		[SerializeField]
		public UIButton fluidUIButton;

		[SerializeField]
		public UIButton alarmSwitchButton;

		[SerializeField]
		public Text alarmSwitchText;

		[SerializeField]
		public GameObject alarmSwitchMask;

		[SerializeField]
		public Image[] speedArrows;

		[SerializeField]
		public Text speedText;

		[SerializeField]
		public UIButton gammaMode1Button;

		[SerializeField]
		public UIButton gammaMode2Button;

		[SerializeField]
		public Image gammaWarmupFg;

		[SerializeField]
		public Text gammaWarmupText;

		[SerializeField]
		public Text gammaOutputText;

		[SerializeField]
		public Text gammaOutputIncreaseText;

		[SerializeField]
		public Text gammaEtaText;

		[SerializeField]
		public Text gammaReqText;

		[SerializeField]
		public Text gammaDysonText;

		[SerializeField]
		public CanvasGroup cataGroup;

		[SerializeField]
		public Image cataIcon;

		[SerializeField]
		public Image[] cataIncArrows;

		[SerializeField]
		public Text cataCountText;

		[SerializeField]
		public Text cataSpeedText;

		[SerializeField]
		public Image cataCircleFg;

		[SerializeField]
		public Button cataButton;
		[SerializeField]
		public UIButton cataUIButton;

		[SerializeField]
		public Image productIcon;

		[SerializeField]
		public Text productCountText;

		[SerializeField]
		public Text productSpeedText;

		[SerializeField]
		public Image productCircleFg;

		[SerializeField]
		public Button productButton;
		[SerializeField]
		public UIButton productUIButton;

		[SerializeField]
		public UISwitch boostSwitch;

		[SerializeField]
		public Sprite windSprite;

		[SerializeField]
		public Sprite solarSprite;

		[SerializeField]
		public Sprite gammaSprite;

		[SerializeField]
		public Sprite geothermalSprite;

		[SerializeField]
		public Color powerColor0;

		[SerializeField]
		public Color powerColor1;

		[SerializeField]
		public Color powerColor2;

		[SerializeField]
		public Color powerColor3;

		[SerializeField]
		public Color marqueeOnColor;

		[SerializeField]
		public Color marqueeOffColor;

		[SerializeField]
		public string lowPowerColorPrefix;

		[SerializeField]
		public string noPowerColorPrefix;

		[SerializeField]
		public string colorPostfix;

		public PlanetFactory factory;

		public PowerSystem powerSystem;

		public Player player;

		/// <summary>
		/// Cleared on create and whenever the id is 0 or below; set for a valid generator.
		/// </summary>
		[NonSerialized]
		public bool needInventory;

		/// <summary>
		/// Backing field; assign through generatorId so the id-change handling runs.
		/// </summary>
		public int _generatorId;

		public StringBuilder powerGenSB;

		public float marqueeTime;

		public int counter;
	}
