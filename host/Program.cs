/*
 * Runs each game window outside the engine, sharing one game built up front. Each window is built
 * with Scene.Build, given by hand what its scene would hold, and taken through _Create, _Init,
 * _Open and _Update in that order. Player input is then simulated and Show prints what the window
 * displays. All windows use GameMain.data, the main player and factory 1. Changes made by one
 * window are therefore seen by the windows after it, such as the package split in StorageWindow
 * and the reactor and hand changes in the mecha and miner windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The start. The engine does not run here, so this does its part: it loads the tables, makes a
/// game, builds each window as its scene would, calls the window's lifecycle as the engine and the
/// player would, and prints what the window shows.
/// </summary>
public static class Program
{
	public static void Main()
	{
		// Tables come before the game and the windows, since the windows look up item and string
		// protos in LDB.
		Setup.LoadTables();
		Setup.NewGame();
		// The windows run in this fixed order because each one mutates the shared game state the
		// next one reads.
		StorageWindow();
		StatisticsWindow();
		LoadGameWindow();
		MechaWindow();
		MinerWindow();
		MonitorWindow();
		PowerWindows();
	}

	/// <summary>
	/// Prints a header line, then one line per visible text and per hidden non-text object, as
	/// Scene.Print walks the tree.
	/// </summary>
	static void Show(string title, Component window)
	{
		Console.WriteLine("== " + title);
		Console.Write(Scene.Print(window));
	}

	// Storage window and grid.
	static void StorageWindow()
	{
		UIStorageWindow window = Scene.Build<UIStorageWindow>();
		UIStorageGrid grid = window.storageUI;
		// An inactive object with a Text prints nothing in Scene.Print, and neither does anything
		// under it.
		grid.prefabNumText.gameObject.SetActive(false);
		// Scene's Fill only sets GameObject, Component and array fields, so materials are assigned
		// here by hand.
		grid.iconImage.material = new Material();
		grid.bgImage.material = new Material();
		grid.colCount = 5;
		grid.rowCount = 3;
		grid.numNormalColor = Color.white;
		grid.showTips = true;
		// Index 1 is the only factory; slot 0 of GameMain.data.factories is null.
		window.factory = GameMain.data.factories[1];
		window.factoryStorage = window.factory.factoryStorage;
		window.player = GameMain.mainPlayer;
		window.history = GameMain.history;
		// Window before grid at each lifecycle step, and Create, Init, Open in that order.
		window._Create();
		grid._Create();
		window._Init(window.factory);
		grid._Init(window.factory);
		window._Open();
		grid._Open();
		// Storage 2 is the 12-slot box from NewFactory: 30 ingots in slot 0, 70 ore in slot 2, 20
		// ingots in slot 3 and 50 ore in slot 5. It is chosen after _Open and then sorted.
		window.storageId = 2;
		window.OnSortClick();
		// The pointer is placed before _Update, as an offset from the grid's own position.
		Input.mousePosition = grid.rectTrans.position + new Vector3(125f, -25f);
		grid._Update();
		// The same right-button event is used for both the press and the release.
		PointerEventData press = new PointerEventData { button = PointerEventData.InputButton.Right };
		grid.OnContentMouseDown(press);
		grid.OnContentMouseUp(press);
		Show("Storage window (sorted; pointer on slot 3, a right press splits half of it into the package)", window);
		// Package grid 0 already holds the 12 coal from NewPlayer, so grid 1 is read and printed
		// as slot 2.
		StorageComponent.GRID taken = window.player.package.grids[1];
		Console.WriteLine("  package slot 2: " + LDB.items.Select(taken.itemId).name + " x" + taken.count);
	}

	// Statistics window.
	static void StatisticsWindow()
	{
		UIStatisticsWindow window = BuildStatisticsWindow();
		// Index 1 is the id of the only star NewFactory makes.
		glb.memo.translatedStarNames[1] = "Sol";
		window.OnGameBegin();
		window.OnTabButtonClick(UIStatisticsWindow.PRODUCTION);
		window.OnItemChange();
		Show("Statistics window", window);
		Console.WriteLine("  astro box: " + string.Join(", ", window.astroBox.Items));
		// Two passes: the first at the time level the window starts with, the second after the
		// time box is set to index 5, which is "Total" in BuildStatisticsWindow's list.
		for (int level = 0; level < 2; level++)
		{
			// timeLevel is used directly as an index into the six time-box items.
			Console.WriteLine("  time box: " + window.timeBox.Items[window.timeLevel]);
			for (int i = 0; i < window.entriesLen; i++)
			{
				DSP_Battle.UIProductEntryData data = window.entryList.entryDatas[i];
				Console.WriteLine("  entry: " + LDB.items.Select(data.itemId).name + " +" + data.production + " -" + data.consumption);
			}
			// The box index is set first, then passed on by TimeBoxToValue, then the entries are
			// refreshed by OnItemChange.
			window.timeBox.ItemIndex = 5;
			window.TimeBoxToValue();
			window.OnItemChange();
		}
		DSP_Battle.UIProductEntry entry = BuildProductEntry();
		entry._Create();
		entry._Init(null);
		entry._Open();
		entry.entryData = window.entryList.entryDatas[0];
		// A fresh 60-value detail array replaces the entry's own; it has a single nonzero point,
		// 20 at index 30.
		entry.entryData.detail = new long[60];
		entry.entryData.detail[30] = 20;
		// Set before _Update: step level 4, and factory 1, the factoryStatPool slot that
		// FactoryStat fills (slot 0 is an empty GameStatData).
		GameStatData.historyStepLevel = 4;
		GameStatData.followFactoryId = 1;
		entry._Update();
		Show("Product entry", entry);
	}

	/// <summary>
	/// Tooltip data holding only a text; each item's notification gets three of these.
	/// </summary>
	public class Tip : IToolTipData
	{
		public string tipText { get; set; }
	}

	/// <summary>
	/// The statistics window as its scene holds it: the sort box's items, with the time and astro
	/// boxes beside it named "time-box" and "astro-box"; given the game's data as the game does.
	/// </summary>
	public static UIStatisticsWindow BuildStatisticsWindow()
	{
		UIStatisticsWindow window = Scene.Build<UIStatisticsWindow>();
		// Sort box items: default, descending, ascending, with index 0 selected.
		window.productSortBox.Init(0, new string[] { "Default", "Descending", "Ascending" }, null);
		// Renamed so Scene.Print lines read "time-box" and "astro-box" rather than the field names
		// Scene gave them.
		window.productTimeBox.name = "time-box";
		window.productTimeBox.Init(0, new string[] { "1 min", "10 min", "1 h", "10 h", "100 h", "Total" }, null);
		window.productAstroBox.name = "astro-box";
		window.productAstroBox.Init(0, new string[] { "Galaxy" }, null);
		window.gameData = GameMain.data;
		window.productionStat = GameMain.statistics.production;
		// The entry list is a new object assigned directly, not one built through Scene.
		window.entryList = new UIProductEntryList();
		return window;
	}

	/// <summary>
	/// A product entry as its scene holds it: its favourite buttons (marks 1, 2, 4), colours and graph,
	/// and its window's camera, mesh, grid materials and notifications (each item with three alert
	/// indicators, the tips of no issue, limited and insufficient, and a trigger watching the
	/// followed factory).
	/// </summary>
	public static DSP_Battle.UIProductEntry BuildProductEntry()
	{
		DSP_Battle.UIProductEntry entry = Scene.Build<DSP_Battle.UIProductEntry>();
		entry.favoriteBtn1.data = 1;
		entry.favoriteBtn2.data = 2;
		entry.favoriteBtn3.data = 4;
		entry.zeroColor = Color.white;
		entry.productColor = new Color(0f, 1f, 0f, 1f);
		entry.consumeColor = new Color(1f, 0f, 0f, 1f);
		// Added under the entry with Scene.Add, which also fills the new image's own serialized
		// fields one level deeper.
		entry.statGraph = (RawImage)Scene.Add(entry, "statGraph", typeof(RawImage));
		UIStatisticsWindow window = entry.productionStatWindow;
		window.graphMesh = new Mesh();
		// Ten grid materials and property blocks, one non-null pair for each index from 0 to 9.
		window.gridMaterials = new Material[10];
		window.gridMPB = new MaterialPropertyBlock[10];
		for (int i = 0; i < 10; i++)
		{
			window.gridMaterials[i] = new Material();
			window.gridMPB[i] = new MaterialPropertyBlock();
		}
		// 12000 slots, indexed by item ID minus 1, so Iron ore (1001) sits at index 1000.
		window.notificationWindow = new NotificationWindow { notificationDatas = new NotificationWindow.NotificationData[12000] };
		foreach (ItemProto item in LDB.items.dataArray)
		{
			// Each note gets three indicators and three tips, one per state: no issue, limited,
			// insufficient.
			NotificationWindow.NotificationData note = new NotificationWindow.NotificationData { active = true, alertIndicators = new Image[3], tooltips = new object[] { new Tip(), new Tip(), new Tip() } };
			for (int i = 0; i < 3; i++)
			{
				// Indicators are added under the window, not the entry, so they are part of the
				// window's printed tree.
				note.alertIndicators[i] = (Image)Scene.Add(window, "alert", typeof(Image));
			}
			// The trigger watches factoryStatPool[1], the statistics recorded by FactoryStat.
			note.triggers = new object[] { new NotificationUnit(GameMain.statistics.production.factoryStatPool[1]) };
			window.notificationWindow.notificationDatas[item.ID - 1] = note;
		}
		return entry;
	}

	// Load game window.
	static void LoadGameWindow()
	{
		// The save descriptions are read before the window is built and opened.
		ReadGameDescMap();
		UILoadGameWindow window = BuildLoadGameWindow();
		window._Create();
		window._Init(null);
		window._Open();
		Show("Load game window", window);
		// Selects the first entry, then clicks load with it selected.
		window.entries[0].OnPointerDown(null);
		window.loadButton.OnPointerClick(null);
		// Reads the message box that the load click left showing, then presses its first button.
		Console.WriteLine("  message box: " + UIMessageBox.showing.message);
		UIMessageBox.showing.OnButton1Click();
		Console.WriteLine("  game to load: " + DSPGame.LoadFile);
	}

	// The game start's part: one description per file of the save folder.
	public static void ReadGameDescMap()
	{
		// A new map on every call, replacing whatever was there before.
		DSPGame.GameDescMap = new Dictionary<string, GameDesc>();
		string[] files = Directory.GetFiles(VFSave.genericSaveFolder);
		// Sorted so entries are read in a fixed order; if two files have the same desc name, the
		// one later in sorted order overwrites the earlier.
		Array.Sort(files);
		foreach (string file in files)
		{
			GameDesc gameDesc = GameSave.ReadGameDescAtPath(file);
			// Files whose description reads as null are skipped.
			if (gameDesc != null)
			{
				DSPGame.GameDescMap[gameDesc.name] = gameDesc;
			}
		}
	}

	// The window as its scene holds it: the entry prefab (an object of its own, with its texts), the
	// scroll content in the viewport, and the property items in the property panel.
	public static UILoadGameWindow BuildLoadGameWindow()
	{
		UILoadGameWindow window = Scene.Build<UILoadGameWindow>();
		UIGameSaveEntry entry = window.entryPrefab;
		// Detached from the window so the prefab becomes a root object; Scene.Print on the window
		// no longer reaches it.
		entry.transform.SetParent(null);
		entry.rect = (RectTransform)entry.transform;
		entry.planetName = (Text)Scene.Add(entry, "planet-name", typeof(Text));
		// For a Transform type, Add returns the new object's transform, which then becomes the
		// owner of the sector counter.
		entry.sectorCounter = (UINumberText)Scene.Add(Scene.Add(entry, "sector-group", typeof(Transform)), "sector-count", typeof(UINumberText));
		entry.time = (UITimeText)Scene.Add(entry, "time", typeof(UITimeText));
		entry.gameTickString = (UINumberText)Scene.Add(entry, "game-tick", typeof(UINumberText));
		entry.toggleIcon = (UIToggleIcon)Scene.Add(entry, "toggle", typeof(UIToggleIcon));
		entry.toggleIcon.toggle = entry.toggleIcon.gameObject.AddComponent<Toggle>();
		// The scroll content is moved under the viewport, where the window expects it.
		window.scrollContentRect.SetParent(window.scrollViewportRect);
		window.propertyItems = new UIIconCount[3];
		// Each of the three property items gets an icon and a count text as children.
		for (int i = 0; i < window.propertyItems.Length; i++)
		{
			UIIconCount item = (UIIconCount)Scene.Add(window.propertyContentRect, "property-item", typeof(UIIconCount));
			item.rectTrans = (RectTransform)item.transform;
			item.iconImage = (UIItemIcon)Scene.Add(item, "icon", typeof(UIItemIcon));
			item.countText = (Text)Scene.Add(item, "count", typeof(Text));
			window.propertyItems[i] = item;
		}
		return window;
	}

	// Mecha window and sand panel.
	static void MechaWindow()
	{
		// The armor window is a bare ManualBehaviour, inited and then deactivated, so the later
		// click shows up in activeSelf.
		ManualBehaviour armorWindow = Scene.Build<ManualBehaviour>();
		armorWindow.gameObject.name = "mechaArmorWindow";
		armorWindow._Init(null);
		armorWindow.gameObject.SetActive(false);
		// An existing UIRoot is kept; a new one is made only when none exists.
		UIRoot.instance = UIRoot.instance ?? new UIRoot();
		UIRoot.instance.uiGame = new UIGame { mechaArmorWindow = armorWindow };
		UIMechaWindow window = BuildMechaWindow();
		window._Create();
		window._Init(null);
		window._Open();
		window._Update();
		Show("Mecha window", window);
		Mecha mecha = GameMain.mainPlayer.mecha;
		// The reactor held 5 coal from NewPlayer; it is emptied and updated before coal is picked.
		mecha.reactorStorage.itemId = 0;
		mecha.reactorStorage.count = 0;
		window._Update();
		// Coal (1003) is the only item marked in ItemProto.fuelMask, and is picked here for the
		// empty reactor.
		UIItemPicker.Pick(LDB.items.Select(1003));
		window._Update();
		Show("Mecha window, coal picked for the empty reactor", window);
		window.OnArmorCustomizeClick();
		Console.WriteLine("== Armor customize clicked: armor window open " + armorWindow.gameObject.activeSelf);
		UISandPanel panel = Scene.Build<UISandPanel>();
		panel._Create();
		panel._Init(GameMain.mainPlayer);
		panel._Open();
		// The tween is played forward and stepped by hand until playing turns false.
		panel.tweener.Play(NGPT.Tweener.Direction.Forward);
		while (panel.tweener.playing)
		{
			panel.tweener.Update();
		}
		Console.WriteLine("== Sand panel: restart " + panel.restart + ", tweener ended " + panel.tweenerEnded);
	}

	/// <summary>
	/// The mecha window as its scene holds it: its fuel and warp grids' size.
	/// </summary>
	public static UIMechaWindow BuildMechaWindow()
	{
		UIMechaWindow window = Scene.Build<UIMechaWindow>();
		foreach (UIStorageGrid grid in new UIStorageGrid[] { window.fuelGrid, window.warpGrid })
		{
			// Fuel and warp grids are 4 by 1, and are created here, before the window's own
			// _Create.
			grid.colCount = 4;
			grid.rowCount = 1;
			grid._Create();
		}
		return window;
	}

	// Miner window.
	static void MinerWindow()
	{
		PlanetFactory factory = GameMain.data.factories[1];
		Player player = GameMain.mainPlayer;
		UIMinerWindow window = BuildMinerWindow();
		window._Create();
		window._Init(factory);
		// These fields are set after _Init and before _Open; miner 1 is the only miner in
		// minerPool.
		window.factory = factory;
		window.factorySystem = factory.factorySystem;
		window.player = player;
		window.minerId = 1;
		window._Open();
		// Sets the alarm stop flag on miner 1 before the update whose reset button state the title
		// prints.
		factory.factorySystem.minerAlarmStopFlags[1] = true;
		// Puts 12 Foundation (2010) in hand before the update and the clicks.
		player.SetHandItemId(2010, 12);
		window._Update();
		Show("Miner window (reset: " + window.alarmSwitchButton.button.interactable + ")", window);
		window.productIconButton.button.onClick.Invoke();
		window.alarmSwitchButton.OnPointerClick(null);
		window._Update();
		Console.WriteLine("  hand: " + player.inhandItemCount + ", on the ground: " + factory.groundItems[2010] + ", reset: " + window.alarmSwitchButton.button.interactable);
		// The hand is emptied so the windows after this one start with nothing held.
		player.SetHandItemId(0, 0);
		window._Destroy();
	}

	/// <summary>
	/// The miner window as its scene holds it: the buttons' engine buttons, and the inventory grid's
	/// size, prefab text and materials.
	/// </summary>
	public static UIMinerWindow BuildMinerWindow()
	{
		UIMinerWindow window = Scene.Build<UIMinerWindow>();
		// Engine Button components are added to the two UI buttons and stored on them.
		window.productIconButton.button = window.productIconButton.gameObject.AddComponent<UnityEngine.UI.Button>();
		window.alarmSwitchButton.button = window.alarmSwitchButton.gameObject.AddComponent<UnityEngine.UI.Button>();
		UIStorageGrid grid = window.playerInventory;
		grid.colCount = 10;
		grid.rowCount = 2;
		// The grid keeps the materials its icon and background images already carry.
		grid.iconImageMat = grid.iconImage.material;
		grid.bgImageMat = grid.bgImage.material;
		return window;
	}

	// Monitor window.
	static void MonitorWindow()
	{
		PlanetFactory factory = GameMain.data.factories[1];
		UIMonitorWindow window = BuildMonitorWindow();
		window._Create();
		// Unlike the miner window, the factory here is set before _Init.
		window.factory = factory;
		window._Init(factory);
		window._Open();
		// Monitor 1 and power entry 1 are chosen before the speaker panel is opened.
		window.monitorId = 1;
		window.speakerPanel.powerEntryId = 1;
		window.TryOpenSpeakerPanel();
		window.LanguageAdapt();
		// The cargo filter pick is answered by a station item made here, not one from LDB.items,
		// with isStation set.
		window.OnCargoFilterSelectButtonClick(0);
		ItemProto station = new ItemProto { ID = 2103, Name = "Logistics station", prefabDesc = new GameObject().AddComponent<PrefabDesc>() };
		station.prefabDesc.isStation = true;
		UIItemPicker.Pick(station);
		// Opens the colour picker; its rect name is printed below.
		window.OnPassColorButtonClick(0);
		Show("Monitor window", window);
		Console.WriteLine("  operators: " + string.Join(" ", window.operatorCombo.Items) + ", spawn: " + window.spawnToggle.isOn + ", speaker open: " + window.speakerPanel.active + ", cargo filter: " + factory.factorySystem.minerFilters[1] + ", colour picker at: " + UIColorPickPanel.rect.name);
		window._Destroy();
	}

	/// <summary>
	/// The monitor window as its scene holds it: the period slider and colour rects, and the cargo
	/// flow slider's handle.
	/// </summary>
	public static UIMonitorWindow BuildMonitorWindow()
	{
		UIMonitorWindow window = Scene.Build<UIMonitorWindow>();
		window.periodSliderRect = (RectTransform)Scene.Add(window.periodSlider, "periodSliderRect", typeof(RectTransform));
		window.passColorRect = (RectTransform)Scene.Add(window.passColorBtn, "passColorRect", typeof(RectTransform));
		window.failColorRect = (RectTransform)Scene.Add(window.failColorBtn, "failColorRect", typeof(RectTransform));
		window.cargoFlowSlider.handleRect = (RectTransform)Scene.Add(window.cargoFlowSlider, "handleRect", typeof(RectTransform));
		return window;
	}

	// Power exchanger, generator and node windows, with the network description.
	static void PowerWindows()
	{
		PlanetFactory factory = GameMain.data.factories[1];
		Player player = GameMain.mainPlayer;
		UIPowerExchangerWindow exchanger = Scene.Build<UIPowerExchangerWindow>();
		UIPowerGeneratorWindow generator = Scene.Build<UIPowerGeneratorWindow>();
		UIPowerNodeWindow node = Scene.Build<UIPowerNodeWindow>();
		// All three windows are registered in WindowUtil.entityWindows before any of them is used.
		WindowUtil.entityWindows.AddRange(new ManualBehaviour[] { exchanger, generator, node });
		exchanger.factory = generator.factory = node.factory = factory;
		exchanger.player = generator.player = node.player = player;
		exchanger.exchangerMode1UIButton.data = 1;
		// The empty button carries exchanger 1's emptyId, 2206.
		exchanger.emptyUIButton.data = factory.powerSystem.excPool[1].emptyId;
		exchanger._Create();
		exchanger._Init(null);
		exchanger._Open();
		exchanger.exchangerId = 1;
		exchanger.exchangerMode1UIButton.OnPointerClick(null);
		// Transfers 8 of item 2206 to the exchanger after the mode click.
		exchanger.OnPlayerIntendToTransferItems(factory.powerSystem.excPool[1].emptyId, 8, 0);
		exchanger.emptyUIButton.OnPointerClick(null);
		PowerExchangerComponent exc = factory.powerSystem.excPool[1];
		Show("Power exchanger window", exchanger);
		Console.WriteLine("  state " + exc.state + ", empty count " + exc.emptyCount + "; hand item " + player.inhandItemId);

		generator._Create();
		generator._Init(null);
		generator._Open();
		generator.generatorId = 1;
		generator.alarmSwitchButton.OnPointerClick(null);
		// Ten coal; generator 1 has fuelMask 1, the value ItemProto.fuelMask gives coal.
		generator.OnPlayerIntendToTransferItems(1003, 10, 0);
		generator._Update();
		UIPowerNetworkDesc desc = generator.powerNetworkDesc;
		PowerGeneratorComponent gen = factory.powerSystem.genPool[1];
		Show("Power generator window", generator);
		Console.WriteLine("  fuel " + gen.fuelId + " x" + gen.fuelCount);
		// The circles come from network 1: production 2000, consumption 900, output 900, max 2000.
		Console.WriteLine("  network circles " + desc.genCircle.fillAmount + " " + desc.consCircle.fillAmount + " " + desc.outCircle.fillAmount + " " + desc.inCircle.fillAmount);

		node._Create();
		node._Init(null);
		node._Open();
		node.nodeId = 1;
		node._Update();
		Show("Power node window", node);
		// A second node window that is never given a factory; the result of its _Init is printed,
		// along with whether the generator window is still active.
		UIPowerNodeWindow bare = Scene.Build<UIPowerNodeWindow>();
		bare._Create();
		Console.WriteLine("  without a factory: init " + bare._Init(null) + ", generator window open " + generator.active);
	}
}
