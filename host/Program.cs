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
		UIStorageWindow window = Scene.Build<UIStorageWindow>();
		UIStorageGrid grid = window.storageUI;
		grid.prefabNumText.gameObject.SetActive(false);
		grid.iconImage.material = new Material();
		grid.bgImage.material = new Material();
		grid.colCount = 5;
		grid.rowCount = 3;
		grid.numNormalColor = Color.white;
		grid.showTips = true;
		window.factory = GameMain.data.factories[0];
		window.factoryStorage = window.factory.factoryStorage;
		window.player = GameMain.mainPlayer;
		window.history = GameMain.history;
		window._Create();
		grid._Create();
		window._Init(window.factory);
		grid._Init(window.factory);
		window._Open();
		grid._Open();
		window.storageId = 2;
		window.OnSortClick();
		grid.HandTake(window.player, 2, 30);
		Input.mousePosition = grid.rectTrans.position + new Vector3(125f, -25f);
		grid._Update();
		Show("Storage window (sorted; 30 of slot 3 taken into the package; pointer on slot 3)", window);
		StorageComponent.GRID taken = window.player.package.grids[1];
		Console.WriteLine("  package slot 2: " + LDB.items.Select(taken.itemId).name + " x" + taken.count);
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
