/*
 * Collects the widgets, inspector colours and runtime links an ejector window uses, and declares
 * no methods. The serialized Text, Image, switch and picker references come from the Unity object.
 * The id, system links, servingStorage and StringBuilder have no initializer here.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class UIEjectorWindow : ManualBehaviour
{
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
	public Text valueText1;

	[SerializeField]
	public Text valueText2;

	[SerializeField]
	public Text valueText3;

	[SerializeField]
	public Text valueText4;

	[SerializeField]
	public Text valueText5;

	[SerializeField]
	public Text valueText6;

	[SerializeField]
	public RectTransform servingGroup;

	[SerializeField]
	public UIStorageGrid servingBox;

	[SerializeField]
	public Image chargeFg;

	/// <summary>
	/// orbitPicker and boostSwitch are custom UI types, referenced here only through serialization.
	/// </summary>
	[SerializeField]
	public UIOrbitPicker orbitPicker;

	[SerializeField]
	public UISwitch boostSwitch;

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
	public Color chargeColor;

	[SerializeField]
	public Color coldColor;

	public int _ejectorId;

	public PlanetFactory factory;

	public FactorySystem factorySystem;

	public PowerSystem powerSystem;

	public Player player;

	public DysonSwarm dysonSwarm;

	/// <summary>
	/// servingBox above is a serialized grid, but this storage reference has no attribute or
	/// initializer, so its value has to be supplied from outside this class.
	/// </summary>
	public StorageComponent servingStorage;

	public StringBuilder powerServedSB;
}
