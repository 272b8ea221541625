/*
 * Shows one storage of a planet factory, chosen by id. Setting storageId binds storageUI to that
 * entry of factoryStorage.storagePool and titles the window with the planet name and a 1-based
 * number; a negative id unbinds it, and closing sets -1. The bans slider maps 0..1 onto 0..8 in
 * history.logisticStorageBansLength and refreshes the ban display. While events are registered,
 * storageUI's beforeManualChange is forwarded to the base handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIStorageWindow : ManualBehaviour
{
	[SerializeField]
	public RectTransform windowTrans;

	[SerializeField]
	public Text titleText;

	[SerializeField]
	public UIStorageGrid storageUI;

	[SerializeField]
	public Slider bansSlider;

	[SerializeField]
	public Text bansValueText;

	[SerializeField]
	public UIButton bansButton;

	public PlanetFactory factory;

	public FactoryStorage factoryStorage;

	public Player player;

	public GameHistoryData history;

	public int _storageId;

	public bool eventLock;

	public int storageId
	{
		get
		{
			return _storageId;
		}
		set
		{
			_storageId = value;
			OnStorageIdChange();
		}
	}

	public override void _OnCreate()
	{
	}

	public override void _OnDestroy()
	{
	}

	public override bool _OnInit()
	{
		bansValueText.text = history.logisticStorageBansLength.ToString();
		bansSlider.value = history.logisticStorageBansLength / 8f;
		storageUI.primary = true;
		return true;
	}

	public override void _OnFree()
	{
	}

	public override void _OnRegEvent()
	{
		storageUI.beforeManualChange += base.OnBeforeManualChangeReal;
	}

	public override void _OnUnregEvent()
	{
		storageUI.beforeManualChange -= base.OnBeforeManualChangeReal;
	}

	public override void _OnOpen()
	{
		OnStorageIdChange();
	}

	public override void _OnClose()
	{
		storageId = -1;
	}

	public override void _OnUpdate()
	{
	}

	public void OnStorageIdChange()
	{
		if (storageId >= 0)
		{
			storageUI.SetStorageData(factoryStorage.storagePool[storageId]);
			titleText.text = glb._(factory.planet.displayName) + " " + _ui("Storage") + " #" + (storageId + 1);
		}
		else
		{
			storageUI.SetStorageData(null);
		}
	}

	public void OnSortClick()
	{
		storageUI.OnSort();
	}

	public void OnBansSliderValueChange(float value)
	{
		if (!eventLock)
		{
			NotifyBeforeManualChange();
			// The cast truncates, so a slider value of 0.6 gives 4.
			history.logisticStorageBansLength = (int)(bansSlider.value * 8f);
			bansValueText.text = history.logisticStorageBansLength.ToString();
			if (storageUI.storage != null)
			{
				storageUI.SetStorageBansDisplay();
			}
		}
	}
}
