using System;
using UnityEngine;

/// <summary>
/// The start. The engine does not run here, so this does its part: it loads the tables, makes a
/// game, builds each window as its scene would, calls the window's lifecycle as the engine and the
/// player would, and prints what the window shows.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Setup.LoadTables();
		Setup.NewGame();
		StorageWindow();
		StatisticsWindow();
		LoadGameWindow();
		MechaWindow();
		MinerWindow();
		MonitorWindow();
		PowerWindows();
	}

	static void Show(string title, Component window)
	{
		Console.WriteLine("== " + title);
		Console.Write(Scene.Print(window));
	}

	// Storage window and grid.
	static void StorageWindow()
	{
	}

	// Statistics window.
	static void StatisticsWindow()
	{
	}

	// Load game window.
	static void LoadGameWindow()
	{
	}

	// Mecha window and sand panel.
	static void MechaWindow()
	{
	}

	// Miner window.
	static void MinerWindow()
	{
		PlanetFactory factory = GameMain.data.factories[0];
		Player player = GameMain.mainPlayer;
		UIMinerWindow window = BuildMinerWindow();
		window._Create();
		window._Init(factory);
		window.factory = factory;
		window.factorySystem = factory.factorySystem;
		window.player = player;
		window.minerId = 1;
		window._Open();
		factory.factorySystem.minerAlarmStopFlags[1] = true;
		player.SetHandItemId(2010, 12);
		window._Update();
		Show("Miner window (reset: " + window.alarmSwitchButton.button.interactable + ")", window);
		window.productIconButton.button.onClick.Invoke();
		window.alarmSwitchButton.OnPointerClick(null);
		window._Update();
		Console.WriteLine("  hand: " + player.inhandItemCount + ", on the ground: " + factory.groundItems[2010] + ", reset: " + window.alarmSwitchButton.button.interactable);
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
		window.productIconButton.button = window.productIconButton.gameObject.AddComponent<UnityEngine.UI.Button>();
		window.alarmSwitchButton.button = window.alarmSwitchButton.gameObject.AddComponent<UnityEngine.UI.Button>();
		UIStorageGrid grid = window.playerInventory;
		grid.colCount = 10;
		grid.rowCount = 2;
		grid.iconImageMat = grid.iconImage.material;
		grid.bgImageMat = grid.bgImage.material;
		return window;
	}

	// Monitor window.
	static void MonitorWindow()
	{
		PlanetFactory factory = GameMain.data.factories[0];
		UIMonitorWindow window = BuildMonitorWindow();
		window._Create();
		window.factory = factory;
		window._Init(factory);
		window._Open();
		window.monitorId = 1;
		window.speakerPanel.powerEntryId = 1;
		window.TryOpenSpeakerPanel();
		window.LanguageAdapt();
		window.OnCargoFilterSelectButtonClick(0);
		ItemProto station = new ItemProto { ID = 2103, Name = "Logistics station", prefabDesc = new GameObject().AddComponent<PrefabDesc>() };
		station.prefabDesc.isStation = true;
		UIItemPicker.Pick(station);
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
	}
}
