/*
 * Holds the references and settings for a dispenser window and declares no methods of its own.
 * Unity fills the [SerializeField] widgets and colours from the serialized object. The factory,
 * transport, power and player links, the id, the two StringBuilders and the two flags get no
 * initializer here, so their values come from elsewhere. Nothing in this class sets an order for
 * assigning them.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class UIDispenserWindow : ManualBehaviour
{
	[SerializeField]
	public Text titleText;

	[SerializeField]
	public UIButton selectItemButton;

	[SerializeField]
	public UIButton itemButton;

	[SerializeField]
	public UIButton takeBackButton;

	[SerializeField]
	public Image itemImage;

	/// <summary>
	/// Marked [NonSerialized], so unlike its neighbours Unity neither saves nor restores this
	/// label, and it stays null until code assigns it at runtime.
	/// </summary>
	[NonSerialized]
	public Text currentCountLabel;

	[SerializeField]
	public Text currentCountText;

	/// <summary>
	/// Also [NonSerialized], like currentCountLabel. It sits beside the serialized orderedCountText
	/// but has to be set from code.
	/// </summary>
	[NonSerialized]
	public Text orderedCountLabel;

	[SerializeField]
	public Text orderedCountText;

	[SerializeField]
	public RectTransform storageModeBox;

	[SerializeField]
	public UIToggle playerModeToggle;

	[SerializeField]
	public UIToggle storageModeToggle;

	[SerializeField]
	public Text playerModeText;

	[SerializeField]
	public Text storageModeText;

	[SerializeField]
	public UIButton storageModeButton;

	[SerializeField]
	public UIMultipleModesSwitch playerModeSwitch;

	[SerializeField]
	public UISwitch storageModeSwitch;

	[SerializeField]
	public UIToggle recycleAllToggle;

	[SerializeField]
	public Image storageModeIcon;

	[SerializeField]
	public Text pairTipText;

	[SerializeField]
	public GameObject holdupItemGo;

	/// <summary>
	/// The four holdupItem arrays are separate serialized arrays. Nothing in this class keeps their
	/// lengths equal, so any code that indexes them together depends on the inspector setup
	/// matching.
	/// </summary>
	[SerializeField]
	public UIButton[] holdupItemBtns;

	[SerializeField]
	public Image[] holdupItemIcons;

	[SerializeField]
	public Image[] holdupItemIncImages;

	[SerializeField]
	public Text[] holdupItemCountTexts;

	[SerializeField]
	public Image powerIcon;

	[SerializeField]
	public Text powerText;

	[SerializeField]
	public Text stateText;

	[SerializeField]
	public Text energyText;

	[SerializeField]
	public Image energyBar;

	[SerializeField]
	public UIButton courierIconButton;

	[SerializeField]
	public Image courierIconImage;

	[SerializeField]
	public Text courierCountText;

	[SerializeField]
	public UIButton courierAutoReplenishButton;

	[SerializeField]
	public RectTransform warningTipBox;

	[SerializeField]
	public Text warningTipText;

	[SerializeField]
	public UIButton guessFilterButton;

	[SerializeField]
	public Image[] itemIncs;

	[SerializeField]
	public Slider maxChargePowerSlider;

	[SerializeField]
	public Text maxChargePowerValue;

	/// <summary>
	/// [Header] only adds a label above the colour fields in the inspector and does not change how
	/// they are serialized.
	/// </summary>
	[Header("Colors & Settings")]
	[SerializeField]
	public Color orderedNormalColor;

	[SerializeField]
	public Color orderedPositiveColor;

	[SerializeField]
	public Color orderedNagativeColor;

	[SerializeField]
	public Color powerNormalColor;

	[SerializeField]
	public Color powerNormalIconColor;

	[SerializeField]
	public Color powerOffColor;

	[SerializeField]
	public Color powerOffIconColor;

	[SerializeField]
	public Color energyBarColor0;

	[SerializeField]
	public Color energyBarColor1;

	[SerializeField]
	public Color energyTextColor0;

	[SerializeField]
	public Color energyTextColor1;

	[SerializeField]
	public Color energyTextColor2;

	[SerializeField]
	public Color idleColor;

	[SerializeField]
	public Color chargeColor;

	[SerializeField]
	public Color activeColor;

	[SerializeField]
	public Color inactiveColor;

	public PlanetFactory factory;

	public PlanetTransport transport;

	public PowerSystem powerSystem;

	public Player player;

	/// <summary>
	/// A plain int with no initializer and no range check in this class, so it defaults to 0 until
	/// something assigns it.
	/// </summary>
	public int _dispenserId;

	/// <summary>
	/// Neither StringBuilder is created in this class, so each one is null until some code
	/// allocates it.
	/// </summary>
	public StringBuilder powerServedSB;

	public StringBuilder powerAccumulatedSB;

	public bool pointerInIcon;

	public bool insplit;
}
