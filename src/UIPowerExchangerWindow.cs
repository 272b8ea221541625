/*
 * Backs a power exchanger window. _OnInit needs factory set beforehand; without it,
 * WindowUtil.CloseAllBSMWindows is called and init fails, and otherwise the factory's power system
 * and both transition positions are cached. The empty and full buttons put their item id in the
 * player's hand, the mode buttons switch the exchanger's state, and item transfers set its empty
 * target. Every lookup reaches the exchanger through consumerPool[exchangerId].workCenterId into
 * excPool.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

	public class UIPowerExchangerWindow : ManualBehaviour
	{
		public int exchangerId
		{
			get
			{
				return this._exchangerId;
			}
			set
			{
				// Assigning the id also runs OnExchangerIdChange.
				this._exchangerId = value;
				this.OnExchangerIdChange();
			}
		}
		public override void _OnCreate()
		{
			this.sb1 = new StringBuilder();
			this.sb2 = new StringBuilder();
			// Each button is optional; a missing one is skipped here and in _OnDestroy.
			if (this.emptyUIButton != null)
			{
				this.emptyUIButton.OnButtonClick += this.OnEmptyOrFullUIButtonClick;
			}
			if (this.fullUIButton != null)
			{
				this.fullUIButton.OnButtonClick += this.OnEmptyOrFullUIButtonClick;
			}
			if (this.exchangerMode1UIButton != null)
			{
				this.exchangerMode1UIButton.OnButtonClick += this.OnModeButtonClick;
			}
			if (this.exchangerMode2UIButton != null)
			{
				this.exchangerMode2UIButton.OnButtonClick += this.OnModeButtonClick;
			}
			if (this.exchangerMode3UIButton != null)
			{
				this.exchangerMode3UIButton.OnButtonClick += this.OnModeButtonClick;
			}
		}
		public override void _OnDestroy()
		{
			if (this.emptyUIButton != null)
			{
				this.emptyUIButton.OnButtonClick -= this.OnEmptyOrFullUIButtonClick;
			}
			if (this.fullUIButton != null)
			{
				this.fullUIButton.OnButtonClick -= this.OnEmptyOrFullUIButtonClick;
			}
			if (this.exchangerMode1UIButton != null)
			{
				this.exchangerMode1UIButton.OnButtonClick -= this.OnModeButtonClick;
			}
			if (this.exchangerMode2UIButton != null)
			{
				this.exchangerMode2UIButton.OnButtonClick -= this.OnModeButtonClick;
			}
			if (this.exchangerMode3UIButton != null)
			{
				this.exchangerMode3UIButton.OnButtonClick -= this.OnModeButtonClick;
			}
			this.powerNetworkDesc = null;
			this.exchangerMode1UIButton = null;
			this.exchangerMode2UIButton = null;
			this.exchangerMode3UIButton = null;
			this.tap = null;
			this.emptyUIButton = null;
			this.fullUIButton = null;
			this.transition0 = null;
			this.transition1 = null;
			this.transition0Pos = default(Vector2);
			this.transition1Pos = default(Vector2);
			this.progressImages = null;
			this.sb1 = null;
			this.sb2 = null;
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
			// Reads transition0 and transition1, so both must be assigned before init.
			this.transition0Pos = this.transition0.anchoredPosition;
			this.transition1Pos = this.transition1.anchoredPosition;
			return true;
		}
		public override void _OnFree()
		{
		}
		public override void _OnOpen()
		{
		}
		public override void _OnClose()
		{
		}
		public override void _OnUpdate()
		{
		}
		public void OnExchangerIdChange()
		{
		}
		public void OnEmptyOrFullUIButtonClick(int itemId)
		{
			// The button's data is the item id put in hand, with a count of 0.
			this.player.SetHandItemId(itemId, 0);
		}
		public void OnPlayerIntendToTransferItems(int _itemId, int _itemCount, int _itemInc)
		{
			// Only the item id and count are passed on; the inc value is not used.
			this.powerSystem.excPool[this.powerSystem.consumerPool[this.exchangerId].workCenterId].SetEmptyTarget(_itemId, _itemCount);
		}
		public void OnModeButtonClick(int targetState)
		{
			// A ref into the pool, so the state written below lands in the stored component.
			ref PowerExchangerComponent powerExchangerComponent = ref this.powerSystem.excPool[this.powerSystem.consumerPool[this.exchangerId].workCenterId];
			// Clicking the active mode turns it off (state 0); any other mode replaces it.
			if (powerExchangerComponent.state == targetState)
			{
				powerExchangerComponent.state = 0;
			}
			else
			{
				powerExchangerComponent.state = targetState;
			}
		}
		/// <summary>
		/// Splits n into whole groups of m and a remainder, returning remainder / p and keeping
		/// remainder % p in n. For example, with n 11, m 4 and p 2: quotient 2, remainder 3, n
		/// becomes 9 and the result is 1. When m ≤ 0 it returns 0 with n untouched; when p ≤ 0 it
		/// sets n to the quotient and returns 0. m itself is never written.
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
		public Image tap;
		[SerializeField]
		public Text emptyCountText;
		[SerializeField]
		public Text fullCountText;
		[SerializeField]
		public UIButton exchangerMode1UIButton;
		[SerializeField]
		public UIButton exchangerMode2UIButton;
		[SerializeField]
		public UIButton exchangerMode3UIButton;
		[SerializeField]
		public RectTransform transition0;
		[SerializeField]
		public RectTransform transition1;
		[SerializeField]
		public Image[] progressImages;
		[SerializeField]
		public Text powerTextValue1;
		[SerializeField]
		public Text powerTextValue2;
		[SerializeField]
		public Image[] speedArrows;
		[SerializeField]
		public UIButton emptyUIButton;
		[SerializeField]
		public UIButton fullUIButton;
		[SerializeField]
		public Image emptyCountWarning;
		[SerializeField]
		public Image fullCountWarning;
		[SerializeField]
		public Image emptyIcon;
		[SerializeField]
		public Image fullIcon;
		[SerializeField]
		public Color marqueeOnColor;
		[SerializeField]
		public Color marqueeOffColor;
		[SerializeField]
		public Color mode1TapColor;
		[SerializeField]
		public Color mode2TapColor;
		[SerializeField]
		public Color mode3TapColor;
		[SerializeField]
		public Color powerNormalColor;
		[SerializeField]
		public Color powerLowColor;
		public PlanetFactory factory;
		public PowerSystem powerSystem;
		public Player player;
		public int _exchangerId;
		public StringBuilder sb1;
		public StringBuilder sb2;
		public Vector2 transition0Pos;
		public Vector2 transition1Pos;
	}
