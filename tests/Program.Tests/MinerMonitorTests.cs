/*
 * Checks the miner and monitor windows of factory 1 in a new game. OpenMiner creates and
 * initialises the miner window, then sets its factory, system, player and miner 1 before opening,
 * while OpenMonitor sets the factory before _Init. Log captures what an action writes to the
 * console. Tests change pools, flags, the player's hand and the static picker and tip state, then
 * read the results.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MinerMonitorTests
{
	static PlanetFactory NewGame()
	{
		Setup.LoadTables();
		// Index 1 of this factory's pools holds the miner and power consumer the tests use.
		return Setup.NewGame().factories[1];
	}

	static UIMinerWindow OpenMiner(PlanetFactory factory)
	{
		UIMinerWindow window = Program.BuildMinerWindow();
		window._Create();
		window._Init(factory);
		window.factory = factory;
		window.factorySystem = factory.factorySystem;
		window.player = GameMain.mainPlayer;
		window.minerId = 1;
		window._Open();
		return window;
	}

	static UIMonitorWindow OpenMonitor(PlanetFactory factory)
	{
		UIMonitorWindow window = Program.BuildMonitorWindow();
		window._Create();
		window.factory = factory;
		window._Init(factory);
		window._Open();
		return window;
	}

	static string Log(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return log.ToString();
	}

	[Fact]
	public void MinerUpdateShowsProductResetStateAndPackage()
	{
		PlanetFactory factory = NewGame();
		UIMinerWindow window = OpenMiner(factory);
		// Foundations are item 2010 here; with the alarm stop flag set, 11 in hand leaves the
		// reset button disabled and 12 enables it.
		factory.factorySystem.minerAlarmStopFlags[1] = true;
		GameMain.mainPlayer.SetHandItemId(2010, 11);
		window._Update();
		Assert.Equal("微型矿机", window.titleText.text);
		Assert.False(window.alarmSwitchButton.button.interactable);
		Assert.Equal("47", window.productCountText.text);
		Assert.Same(LDB.items.Select(1001).iconSprite, window.productIcon.sprite);
		Assert.Equal("12", window.playerInventory.numTexts[0].text);
		Assert.True(window.playerInventory.numTexts[0].gameObject.activeSelf);
		GameMain.mainPlayer.SetHandItemId(2010, 12);
		window._Update();
		Assert.True(window.alarmSwitchButton.button.interactable);
		factory.factorySystem.minerAlarmStopFlags[1] = false;
		// With the stop flag cleared the button is disabled again; a zero filter hides the product
		// icon and shows a dash for the count.
		factory.factorySystem.minerFilters[1] = 0;
		window._Update();
		Assert.False(window.alarmSwitchButton.button.interactable);
		Assert.False(window.productIcon.enabled);
		Assert.Equal("-", window.productCountText.text);
	}

	[Fact]
	public void ProductIconClickPointsTheTipAtTheFilter()
	{
		PlanetFactory factory = NewGame();
		UIMinerWindow window = OpenMiner(factory);
		UIItemTip.popupItemId = 0;
		// Log runs the click handler; a set filter plays the click sound and points the item tip
		// at item 1001, while a zero filter writes nothing and leaves the tip alone.
		Assert.Contains("Audio: ui-click-0", Log(window.productIconButton.button.onClick.Invoke));
		Assert.Equal(1001, UIItemTip.popupItemId);
		UIItemTip.popupItemId = 0;
		factory.factorySystem.minerFilters[1] = 0;
		Assert.Equal("", Log(window.productIconButton.button.onClick.Invoke));
		Assert.Equal(0, UIItemTip.popupItemId);
	}

	[Fact]
	public void AlarmSwitchClickResetsTheMinerAndDropsFoundation()
	{
		PlanetFactory factory = NewGame();
		UIMinerWindow window = OpenMiner(factory);
		FactorySystem system = factory.factorySystem;
		// Vein 2 holds 400,000 and vein 1 150,000; the click must clear both stop flags and reset
		// the vein index from 1 to 0.
		factory.veinAmounts = new long[] { 0, 150000, 400000 };
		system.minerPool[1].veins = new int[] { 2, 1 };
		system.minerPool[1].veinCount = 2;
		system.minerPool[1].currentVeinIndex = 1;
		system.minerAlarmStopFlags[1] = system.minerNotEnoughVeinsStopFlags[1] = true;
		GameMain.mainPlayer.SetHandItemId(2010, 11);
		window.alarmSwitchButton.OnPointerClick(null);
		Assert.False(system.minerAlarmStopFlags[1] || system.minerNotEnoughVeinsStopFlags[1]);
		Assert.Equal(0, system.minerPool[1].currentVeinIndex);
		// With 11 in hand nothing is taken or dropped; with 12 the hand empties and 10 land on the
		// ground, and with vein 2 lowered to 60,000 three more are dropped.
		Assert.Equal(11, GameMain.mainPlayer.inhandItemCount);
		Assert.Empty(factory.groundItems);
		GameMain.mainPlayer.SetHandItemId(2010, 12);
		system.minerPool[1].currentVeinIndex = 1;
		window.alarmSwitchButton.OnPointerClick(null);
		Assert.Equal(0, GameMain.mainPlayer.inhandItemCount);
		Assert.Equal(10, factory.groundItems[2010]);
		GameMain.mainPlayer.SetHandItemId(2010, 12);
		factory.veinAmounts[2] = 60000;
		window.alarmSwitchButton.OnPointerClick(null);
		Assert.Equal(13, factory.groundItems[2010]);
	}

	[Fact]
	public void FreeingTheMinerWindowUnhooksItsButtons()
	{
		PlanetFactory factory = NewGame();
		UIMinerWindow window = OpenMiner(factory);
		factory.factorySystem.minerAlarmStopFlags[1] = true;
		UIItemTip.popupItemId = 0;
		// After _Free the buttons are unhooked, so neither click changes the tip or the stop flag.
		window._Free();
		window.productIconButton.button.onClick.Invoke();
		window.alarmSwitchButton.OnPointerClick(null);
		Assert.Equal(0, UIItemTip.popupItemId);
		Assert.True(factory.factorySystem.minerAlarmStopFlags[1]);
	}

	[Fact]
	public void MonitorCreateHooksRefreshAndFillsOperators()
	{
		NewGame();
		UIMonitorWindow window = Program.BuildMonitorWindow();
		// The event field is private, so reflection reads it; after _Create it must list the
		// window's refresh handler, and after _Destroy it is null.
		FieldInfo changed = typeof(Player).GetField("onGenericDataChanged", BindingFlags.NonPublic | BindingFlags.Instance);
		window._Create();
		Delegate hooked = (Delegate)changed.GetValue(GameMain.mainPlayer);
		Assert.Contains(hooked.GetInvocationList(), d => ReferenceEquals(d.Target, window) && d.Method.Name == "RefreshMonitorWindow");
		Assert.Equal(UIOption.comparisonStateTexts, window.operatorCombo.Items);
		Assert.Equal(1, window.operatorCombo.ItemIndex);
		window._Destroy();
		Assert.Null(changed.GetValue(GameMain.mainPlayer));
	}

	[Fact]
	public void SpeakerPanelFollowsTheWindowAndItsPowerEntry()
	{
		PlanetFactory factory = NewGame();
		UIMonitorWindow window = OpenMonitor(factory);
		UISpeakerPanel panel = window.speakerPanel;
		Assert.True(panel.inited);
		Assert.Same(factory, panel.data);
		// With power entry 0 the panel does not open; event_lock blocks both opening and closing
		// until it is cleared.
		window.TryOpenSpeakerPanel();
		Assert.False(panel.active);
		panel.powerEntryId = 1;
		window.event_lock = true;
		window.TryOpenSpeakerPanel();
		Assert.False(panel.active);
		window.event_lock = false;
		window.TryOpenSpeakerPanel();
		Assert.True(panel.active);
		window.event_lock = true;
		window.TryCloseSpeakerPanel();
		Assert.True(panel.active);
		window.event_lock = false;
		window.TryCloseSpeakerPanel();
		Assert.False(panel.active);
		// After the panel has been shown and closed, the period slider is expected at a height of
		// 472.
		Assert.Equal(472f, window.periodSliderRect.sizeDelta.y);
		window._Free();
		Assert.False(panel.inited || panel.created);
	}

	[Fact]
	public void MonitorOpenResetsSliderScaleAndPosition()
	{
		PlanetFactory factory = NewGame();
		UIMonitorWindow window = Program.BuildMonitorWindow();
		// From these values, opening must set the slider height to 617 keeping its width, reset
		// scale to 1 and y to 0 keeping x and z, and refresh the preloader state.
		window.periodSliderRect.sizeDelta = new Vector2(5f, 472f);
		window.transform.localScale = new Vector3(2f, 2f, 2f);
		window.transform.localPosition = new Vector3(3f, 40f, 5f);
		VFPreloader.isStateRefreshed = false;
		window._Create();
		window._Init(factory);
		window._Open();
		Assert.Equal(new Vector2(5f, 617f), window.periodSliderRect.sizeDelta);
		Assert.Equal(new Vector3(1f, 1f, 1f), window.transform.localScale);
		Assert.Equal(new Vector3(3f, 0f, 5f), window.transform.localPosition);
		Assert.True(VFPreloader.isStateRefreshed);
	}

	[Fact]
	public void MonitorIdShowsSpawnGroupAndSpawnToggleSetsEnergy()
	{
		PlanetFactory factory = NewGame();
		UIMonitorWindow window = OpenMonitor(factory);
		// A reference to the live pool entry, so the later asserts see each change the toggle
		// makes.
		ref PowerConsumerComponent consumer = ref factory.powerSystem.consumerPool[1];
		factory.entityPool = new EntityData[] { default, default, new EntityData { powerConId = 1 } };
		factory.factorySystem.minerPool[1].entityId = 2;
		// Setting monitorId is expected to refresh the spawn group at once, without an update.
		window.monitorId = 1;
		Assert.True(window.spawnGroup.activeSelf);
		Assert.True(window.spawnToggle.isOn);
		window.spawnToggle.isOn = false;
		window.OnSpawnToggleClick();
		Assert.Equal(0L, consumer.requiredEnergy);
		window.spawnToggle.isOn = true;
		window.OnSpawnToggleClick();
		Assert.Equal(900L, consumer.requiredEnergy);
		// An idle cursor of 1 drops the required energy to 0 even with the toggle on; a miner of
		// type None hides the group and leaves the energy untouched.
		consumer.idleCursor = 1;
		window.OnSpawnToggleClick();
		Assert.Equal(0L, consumer.requiredEnergy);
		UIMonitorWindow none = OpenMonitor(factory);
		factory.factorySystem.minerPool[1].type = EMinerType.None;
		none.monitorId = 1;
		Assert.False(none.spawnGroup.activeSelf);
		consumer.requiredEnergy = 900L;
		none.OnSpawnToggleClick();
		Assert.Equal(900L, consumer.requiredEnergy);
	}

	[Fact]
	public void MonitorPickersWriteAndClearFiltersAndOpenColours()
	{
		PlanetFactory factory = NewGame();
		UIMonitorWindow window = OpenMonitor(factory);
		window.monitorId = 1;
		short[] filters = factory.factorySystem.minerFilters;
		ItemProto station = new ItemProto { ID = 2103, prefabDesc = new GameObject().AddComponent<PrefabDesc>() };
		ItemProto belt = new ItemProto { ID = 2001, prefabDesc = new GameObject().AddComponent<PrefabDesc>() };
		station.prefabDesc.isStation = true;
		// The cargo picker refuses a belt and a stellar station until that station is unlocked,
		// then writes the picked id into filter 1; a right click writes -1.
		window.OnCargoFilterSelectButtonClick(0);
		Assert.False(UIItemPicker.Pick(belt));
		station.prefabDesc.isStellarStation = true;
		Assert.False(UIItemPicker.Pick(station));
		GameMain.statistics.techState.stellarItemsUnlocked.Add(2103);
		Assert.True(UIItemPicker.Pick(station));
		Assert.Equal(2103, filters[1]);
		window.OnCargoFilterSelectButtonRightClick(0);
		Assert.Equal(-1, filters[1]);
		window.OnTagSelectButtonClick(0);
		// The signal picker rejects 0 and accepts 401, and a tag right click leaves the filter as
		// it was.
		Assert.False(UISignalPicker.filter(0));
		Assert.True(UISignalPicker.filter(401));
		filters[1] = 5;
		window.OnTagSelectButtonRightClick(0);
		Assert.Equal(5, filters[1]);
		// Popup with nulls clears the previous callback, so index 1 is shown not to open a picker;
		// index 0 opens one on the pass colour rect.
		UIColorPickPanel.Popup(null, null, null);
		window.OnPassColorButtonClick(1);
		Assert.Null(UIColorPickPanel.onReturn);
		window.OnPassColorButtonClick(0);
		Assert.Same(window.passColorRect, UIColorPickPanel.rect);
		Assert.Equal("OnPassColorPanelPickerReturn", UIColorPickPanel.onReturn.Method.Name);
		window.OnFailColorButtonClick(0);
		Assert.Same(window.failColorRect, UIColorPickPanel.rect);
	}

	[Fact]
	public void LanguageAdaptPlacesSliderValueAndColourButtons()
	{
		PlanetFactory factory = NewGame();
		UIMonitorWindow window = OpenMonitor(factory);
		window.cargoFlowSlider.handleRect.anchoredPosition = new Vector2(50f, 0f);
		window.cargoFlowSliderValueRect.anchoredPosition = new Vector2(0f, 8f);
		// A handle x of 50 puts the value rect at 31 in Chinese and 17 in English, with y kept at
		// 8; the colour buttons move from 117 to 133.
		Localization.language = Language.zhCN;
		window.LanguageAdapt();
		Assert.Equal(new Vector2(31f, 8f), window.cargoFlowSliderValueRect.anchoredPosition);
		Assert.Equal(117f, window.passColorBtn.transform.localPosition.x);
		Assert.Equal(117f, window.failColorBtn.transform.localPosition.x);
		Assert.Equal(9, window.cargoFlowImageText.resizeTextMinSize);
		Localization.language = Language.enUS;
		window.LanguageAdapt();
		Assert.Equal(new Vector2(17f, 8f), window.cargoFlowSliderValueRect.anchoredPosition);
		Assert.Equal(133f, window.passColorBtn.transform.localPosition.x);
		Assert.Equal(133f, window.failColorBtn.transform.localPosition.x);
		Assert.Equal(9, window.powerText.resizeTextMinSize);
	}
}
