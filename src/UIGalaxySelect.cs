/*
 * Holds the controls for a galaxy-selection screen: seed input, star-count and resource sliders,
 * per-type count texts, a sandbox toggle, a property list and a starmap. It also holds camera
 * state and a fixed table of resource multiplier levels. It declares no methods. Serialized
 * widgets come from the Unity object.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGalaxySelect : ManualBehaviour
{
	[SerializeField]
	public Transform starmapGroup;

	public UIVirtualStarmap starmap;

	[SerializeField]
	public InputField seedInput;

	[SerializeField]
	public Slider starCountSlider;

	[SerializeField]
	public Text starCountText;

	[SerializeField]
	public Slider resourceMultiplierSlider;

	[SerializeField]
	public Text resourceMultiplierText;

	[SerializeField]
	public Text propertyMultiplierText;

	[SerializeField]
	public UIToggle sandboxToggle;

	[SerializeField]
	public Text mCountText;

	[SerializeField]
	public Text kCountText;

	[SerializeField]
	public Text gCountText;

	[SerializeField]
	public Text fCountText;

	[SerializeField]
	public Text aCountText;

	[SerializeField]
	public Text bCountText;

	[SerializeField]
	public Text oCountText;

	[SerializeField]
	public Text nCountText;

	[SerializeField]
	public Text wdCountText;

	[SerializeField]
	public Text bhCountText;

	[SerializeField]
	public Text addrText;

	[SerializeField]
	public GameObject difficultTipGroup;

	[SerializeField]
	public RectTransform propertyRect;

	[SerializeField]
	public UIIconCount propertyItemPrefab;

	/// <summary>
	/// propertyItems is serialized next to propertyItemPrefab, so its starting contents come from
	/// the inspector unless code replaces the array.
	/// </summary>
	[SerializeField]
	public UIIconCount[] propertyItems;

	public GameDesc gameDesc;

	public DotNet35Random random;

	public ThirdPersonPoser cameraPoser;

	public bool autoCameraYaw;

	public float lastCameraYaw;

	public float autoRotateSpeed;

	/// <summary>
	/// Nine constants, levels 0 to 8, rising strictly from 0.1 to 8. Because they are const, their
	/// values are compiled into any code that reads them.
	/// </summary>
	public const float RES_MULTI_LEVEL_0 = 0.1f;

	public const float RES_MULTI_LEVEL_1 = 0.5f;

	public const float RES_MULTI_LEVEL_2 = 0.8f;

	public const float RES_MULTI_LEVEL_3 = 1f;

	public const float RES_MULTI_LEVEL_4 = 1.5f;

	public const float RES_MULTI_LEVEL_5 = 2f;

	public const float RES_MULTI_LEVEL_6 = 3f;

	public const float RES_MULTI_LEVEL_7 = 5f;

	public const float RES_MULTI_LEVEL_8 = 8f;
}
