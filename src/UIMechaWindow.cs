/*
 * Shows the player's mecha status: the core reactor icon and gauge, fuel and warp storage grids,
 * the drone count and several property lines. _OnOpen fills prop2str to prop5str once from the
 * mecha and history, then UpdateProps turns them into the property texts. _OnUpdate refreshes the
 * reactor display, the fuel-time estimate and both storage grids every frame. Both methods do
 * nothing beyond hiding or returning when there is no main player or mecha. When the reactor is
 * empty, _OnUpdate opens an item picker limited to fuel items.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class UIMechaWindow : ManualBehaviour
{
	/// <summary>
	/// Null when there is no game data or main player, which is why callers check it before use.
	/// </summary>
	public Mecha mecha
	{
		get
		{
			if (GameMain.data?.mainPlayer == null)
			{
				return null;
			}
			return GameMain.mainPlayer.mecha;
		}
	}

	public override void _OnCreate()
	{
		// Builders are allocated once and reused with Clear, instead of being rebuilt on every
		// open or frame.
		this.totalFuelStr = new StringBuilder();
		this.prop2str = new StringBuilder();
		this.prop3str = new StringBuilder();
		this.prop4str = new StringBuilder();
		this.prop5str = new StringBuilder();
	}

	public override void _OnDestroy()
	{
	}

	public override void _OnOpen()
	{
		Player player = GameMain.mainPlayer;
		if (player != null && this.mecha != null)
		{
			base.gameObject.SetActive(true);
			// The tip stays visible until tipObjectiveKey appears in readObjectives.
			this.newFeatureTip.SetActive(!GameMain.history.readObjectives.Contains(UIMechaBonusWindow.tipObjectiveKey));
			if (GameMain.history.readObjectives.Contains(UIMechaBonusWindow.tipObjectiveKey))
			{
				// Value is max(round(techSpeed * (1 + bonus)), 1): techSpeed 2 with bonus 0.5
				// gives 3, and a product that rounds to 0 still gives 1.
				GameMain.waveSystem.multipleAmount = Mathf.Max(Mathf.RoundToInt(GameMain.history.techSpeed * (1f + this.mecha.numReduceEnergyByBonus)), 1);
				GameMain.enemySystem.multipleAmount = GameMain.waveSystem.multipleAmount;
				GameMain.waveSystem.multipleScale = GameMain.history.buildSpeedScale * (1f + this.mecha.numReduceEnergyByBonus);
			}
			// Builders persist across opens, so they are emptied before being filled again.
			this.prop2str.Clear();
			this.prop3str.Clear();
			this.prop4str.Clear();
			this.prop5str.Clear();
			// Displayed thruster power is capped at 9999.
			this.prop2str.Append(System.Math.Min((ulong)Utils.WPowerScale(this.mecha.thrusterPower), 9999UL));
			this.prop2str.Append(Mecha.thrusterPowerUnit.Translate());
			Utils.StringBuilderReplace(this.prop3str, "=", 3);
			Utils.StringBuilderReplace(this.prop3str, "%", 4);
			// noBuildMode picks the history constructionBot value instead of droneMovement; either
			// is truncated to int.
			this.prop4str.Append((int)(this.mecha.noBuildMode ? GameMain.history.constructionBot : this.mecha.constructionSystem.droneMovement));
			this.prop4str.Append(Mecha.powerUnit.Translate());
			this.prop5str.Append(Math.Min((int)this.mecha.coreEnergyGen, 9999));
			this.prop5str.Append(Mecha.powerUnit.Translate());
			this.UpdateDrones();
			this.UpdateProps();
			return;
		}
		// Without a player or mecha the window hides itself rather than show stale data.
		base.gameObject.SetActive(false);
	}

	public override void _OnClose()
	{
	}

	public override void _OnUpdate()
	{
		Player mainPlayer = GameMain.mainPlayer;
		if (mainPlayer != null && this.mecha != null)
		{
			int reactorItemId = this.mecha.reactorStorage.itemId;
			// An item id of 0 or below means the reactor is empty: the fuel picker opens unless
			// one is already open, and the icon falls back to item 1003.
			if (reactorItemId <= 0)
			{
				if (!UIItemPicker.isOpened)
				{
					UIItemPicker.Popup(this.rectTrans.anchoredPosition, (x) => ItemProto.fuelMask[x.ID] == 1, delegate(ItemProto x)
					{
						// The reactor may have been filled while the picker was open; returning
						// false then rejects the pick.
						if (this.mecha.reactorStorage.itemId > 0)
						{
							return false;
						}
						mainPlayer.SetReactorItem(x);
						UIRealtimeTip.Popup("成功添加核心能源".Translate(), false, 0);
						mainPlayer.controller.actionInspect.stageCursor = 5;
						VFAudio.Create("equip-fuel", null, Vector3.zero, true, 4, -1, -1L);
						return true;
					});
				}
				reactorItemId = 1003;
			}
			this.reactorIconSprite.overrideSprite = LDB.items.Select(reactorItemId).iconSprite;
			// Fill is count/max while fuel is loaded, else 0; the colour turns red when empty.
			this.reactorProgress.fillAmount = this.mecha.reactorStorage.itemId > 0 ? ((float)this.mecha.reactorStorage.count / (float)this.mecha.reactorStorage.max) : 0f;
			this.reactorProgress.color = ((this.mecha.reactorStorage.itemId > 0) ? this.normalTextColor : this.redTextColor);
			if (this.mecha.reactorStorage.incSign < 0)
			{
				this.reactorIconSprite.color = ((VFAudio.controlCounter >= 100) ? new Color(134f / 255f, 130f / 255f, 68f / 255f, 137f / 255f) : Color.white);
				this.reactorProgress.enabled = this.mecha.reactorStorage.itemId > 0;
				this.reactorProgress.fillOrigin = 0;
			}
			else
			{
				// The gauge shows only when both history reactor reservation and consumption,
				// times 30, exceed 0.02.
				this.reactorProgress.enabled = mainPlayer.mecha.historyReactorPowerReservation * 30 > 0.02 && mainPlayer.mecha.historyReactorPowerConsumption * 30 > 0.02;
				if (this.mecha.reactorStorage.incSign > 0)
				{
					this.reactorProgress.fillOrigin = 0;
					this.reactorIconSprite.color = Color.white;
				}
				else
				{
					this.reactorProgress.fillOrigin = 1;
					// brightness = min(percent * 0.25 + (low ? 0.15 : 0.3 + 0.1 * alarmSign), 1);
					// at 80% with no alarm this gives 0.5 and an alpha of 0.75.
					float brightness = (float)System.Math.Min(this.mecha.reactorStorage.currentEnergyPercent * 0.25 + (mainPlayer.mecha.isLowEnergy ? 0.15 : (0.3 + 0.1 * mainPlayer.mecha.isLowEnergyAlarmSign)), 1.0);
					this.reactorIconSprite.color = (mainPlayer.mecha.isLowEnergy ? new Color(brightness, brightness, brightness, 1f) : new Color(0.8f, 0.8f, 0.8f, brightness * 0.5f + 0.5f));
				}
			}
			// When a space sector exists this overrides the fill set above, easing 2% per frame
			// toward tripinesLevel/triplines; with triplines 0 the gauge is hidden and no division
			// happens.
			if (GameMain.spaceSector != null)
			{
				if (mainPlayer.mecha.triplines > 0)
				{
					this.reactorProgress.fillAmount = Mathf.Lerp(this.reactorProgress.fillAmount, (float)mainPlayer.mecha.tripinesLevel / (float)mainPlayer.mecha.triplines, 0.02f);
				}
				else
				{
					this.reactorProgress.fillAmount = 0f;
				}
				this.reactorProgress.enabled = mainPlayer.mecha.triplines > 0;
				this.reactorProgress.fillOrigin = 0;
			}
			this.propValue1.text = (LDB.items.Select(mainPlayer.deliveryPackage.itemId).name + " ").Translate();
			long fuelCount = this.mecha.reactorStorage.count;
			this.totalFuelStr.Clear();
			if (fuelCount > 999999L)
			{
				// Integer division: capacity 1,560,000 gives ((960000 / 480000) + 1) * 4 - 2 = 10
				// minutes, capped at 30.
				int extraMinutes = Mathf.Min(((this.mecha.reactorStorage.capacity - 600000) / 480000 + 1) * 4 - 2, 30);
				this.totalFuelStr.Append(Utils.TinyMoneyFormat(fuelCount)).Append(" +").Append(extraMinutes).Append(" ").Append("min".Translate());
			}
			else
			{
				this.totalFuelStr.Append(fuelCount).Append("/").Append(this.mecha.reactorStorage.max);
				if (fuelCount > 0L)
				{
					// Seconds left = count * energy per unit divided by base requirement plus
					// reactor requirement, the latter counted only while the usage degree is above
					// 0.
					this.totalFuelStr.Append(" ").Append((fuelCount * this.mecha.reactorEnergyPerUnit / (this.mecha.baseEnergyPowerRequirement + (this.mecha.currentReactorPowerUsageDegree > 0.0 ? ((long)Utils.PowerConsumeS2RateT(this.mecha.reactorEnergyPowerRequirement, (float)this.mecha.currentReactorPowerUsageDegree)) : 0L))).ToString("F0")).Append("sec".Translate());
				}
			}
			this.totalFuelText.text = this.totalFuelStr.ToString();
			this.totalFuelText.color = ((fuelCount > 0L) ? this.normalTextColor : this.redTextColor);
			// Both grids are rebound every frame, so they follow whatever storages the mecha
			// currently holds.
			this.fuelGrid.storage = this.mecha.fuelStorage;
			this.warpGrid.storage = this.mecha.warpStorage;
			this.fuelGrid.serviceType = EStorageServiceType.Advanced;
			this.fuelGrid.storage.currentPriorityEntrance = EPriorityEntrance.Mecha_FuelCells;
			this.fuelGrid.OnStorageDataChanged();
			this.warpGrid.serviceType = EStorageServiceType.Advanced;
			this.warpGrid.storage.currentPriorityEntrance = EPriorityEntrance.Mecha_WarpStorage;
			this.warpGrid.OnStorageDataChanged();
			if (VFInput.windowMoveKeyDown)
			{
				// The window-move key opens the armor window only while the inspect selection is a
				// MechaArmorHint.
				if (GameMain.mainPlayer?.controller.actionInspect?.selectionLogic?.selection is MechaArmorHint)
				{
					this.newFeatureTip.SetActive(false);
					UIRoot.instance.uiGame.mechaArmorWindow._Open();
				}
			}
		}
	}

	public void UpdateDrones()
	{
		this.droneCountText.text = this.mecha.droneCount.ToString() + "/" + this.mecha.droneCount.ToString();
	}

	public void UpdateProps()
	{
		// Without history no property can be computed, so every text keeps its previous value.
		if (GameMain.history == null)
		{
			return;
		}
		if (GameMain.history.miningCostRate <= 0.6001)
		{
			this.propValue3.color = Color.white;
		}
		if (GameMain.history.buildSpeedScale > 1f)
		{
			if (DSPGame.IsMenuDemo)
			{
				this.propValue4.color = Color.white;
			}
			else
			{
				this.propValue4.color = new Color(1f, 1f, 0.3019608f);
			}
		}
		// Ratio = mecha walk rate / history walk rate / techSpeed; the first figure multiplies
		// these back into the mecha rate, and the speed is 10.4 * sqrt(ratio), e.g. a ratio of 4
		// gives 20.8 m/s.
		double walkPowerRatio = (double)this.mecha.walkPowerRate / (double)GameMain.history.walkPowerRate / (double)GameMain.history.techSpeed;
		this.propValue2.text = (GameMain.history.walkPowerRate * walkPowerRatio * GameMain.history.techSpeed).ToString("N0") + this.prop2str + "1台推进器在平流层中的推力".Translate() + "\n" + "降落伞降落速度最低".Translate() + " P=10.4 m/s" + ": " + (10.4000015258789 * Math.Sqrt(walkPowerRatio)).ToString("#.#") + "m/s";
		this.propValue3.text = this.prop3str.ToString();
		// Full-alpha yellow at or below the 0.6001 mining-cost threshold; otherwise yellow at half
		// the current alpha.
		this.propValue3.color = ((GameMain.history.miningCostRate <= 0.600100004673004) ? new Color(1f, 1f, 0.3019608f, this.propValue3.color.a) : new Color(1f, 1f, 0.3019608f, this.propValue3.color.a * 0.5f));
		this.propValue4.text = this.prop4str.ToString();
		this.propValue4.color = ((GameMain.history.buildSpeedScale > 1f) ? new Color(1f, 1f, 0.3019608f, this.propValue4.color.a) : new Color(1f, 1f, 0.3019608f, this.propValue4.color.a * 0.5f));
		this.propValue5.text = this.prop5str.ToString();
		this.propValue5.color = ((GameMain.history.miningSpeedScale > 2f) ? new Color(1f, 1f, 0.3019608f, this.propValue5.color.a) : new Color(1f, 1f, 0.3019608f, this.propValue5.color.a * 0.5f));
		// The warp grid shows only when warper capacity plus cached capacity is positive.
		this.warpGrid.gameObject.SetActive(this.mecha._warperCapacity + this.mecha._cachedWarperCapacity > 0);
	}

	public void OnArmorCustomizeClick()
	{
		// Does the same as the window-move shortcut in _OnUpdate: hides the tip and opens the
		// armor window.
		this.newFeatureTip.SetActive(false);
		UIRoot.instance.uiGame.mechaArmorWindow._Open();
	}

	[SerializeField]
	public RectTransform rectTrans;
	[SerializeField]
	public Image reactorIconSprite;
	[SerializeField]
	public Image reactorProgress;
	[SerializeField]
	public UIIncArrow reactorItemIncArrow;
	[SerializeField]
	public Text droneCountText;
	[SerializeField]
	public Text totalFuelText;
	[SerializeField]
	public Text propValue1;
	[SerializeField]
	public Text propValue2;
	[SerializeField]
	public Text propValue3;
	[SerializeField]
	public Text propValue4;
	[SerializeField]
	public Text propValue5;
	[SerializeField]
	public UIStorageGrid fuelGrid;
	[SerializeField]
	public UIStorageGrid warpGrid;
	[SerializeField]
	public GameObject newFeatureTip;
	/// <summary>
	/// Rebuilt each frame in _OnUpdate, while the prop builders are filled once in _OnOpen.
	/// </summary>
	public StringBuilder totalFuelStr;
	public StringBuilder prop2str;
	public StringBuilder prop3str;
	public StringBuilder prop4str;
	public StringBuilder prop5str;
	[SerializeField]
	public Color normalTextColor;
	[SerializeField]
	public Color redTextColor;
	public GameHistoryData history;
}
