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
		ManualBehaviour armorWindow = Scene.Build<ManualBehaviour>();
		armorWindow.gameObject.name = "mechaArmorWindow";
		armorWindow._Init(null);
		armorWindow.gameObject.SetActive(false);
		UIRoot.instance = UIRoot.instance ?? new UIRoot();
		UIRoot.instance.uiGame = new UIGame { mechaArmorWindow = armorWindow };
		UIMechaWindow window = Scene.Build<UIMechaWindow>();
		foreach (UIStorageGrid grid in new UIStorageGrid[] { window.fuelGrid, window.warpGrid })
		{
			grid.colCount = 4;
			grid.rowCount = 1;
			grid._Create();
		}
		window._Create();
		window._Init(null);
		window._Open();
		window._Update();
		Show("Mecha window", window);
		Mecha mecha = GameMain.mainPlayer.mecha;
		mecha.reactorStorage.itemId = 0;
		mecha.reactorStorage.count = 0;
		window._Update();
		UIItemPicker.Pick(LDB.items.Select(1003));
		window._Update();
		Show("Mecha window, coal picked for the empty reactor", window);
		window.OnArmorCustomizeClick();
		Console.WriteLine("== Armor customize clicked: armor window open " + armorWindow.gameObject.activeSelf);
		UISandPanel panel = Scene.Build<UISandPanel>();
		panel._Create();
		panel._Init(GameMain.mainPlayer);
		panel._Open();
		panel.tweener.Play(NGPT.Tweener.Direction.Forward);
		while (panel.tweener.playing)
		{
			panel.tweener.Update();
		}
		Console.WriteLine("== Sand panel: restart " + panel.restart + ", tweener ended " + panel.tweenerEnded);
	}

	// Miner window.
	static void MinerWindow()
	{
	}

	// Monitor window.
	static void MonitorWindow()
	{
	}

	// Power exchanger, generator and node windows, with the network description.
	static void PowerWindows()
	{
	}
}
