using System;
using UnityEngine;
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
		UIStatisticsWindow window = BuildStatisticsWindow();
		glb.memo.translatedStarNames[1] = "Sol";
		window.OnGameBegin();
		window.OnTabButtonClick(UIStatisticsWindow.PRODUCTION);
		window.OnItemChange();
		Show("Statistics window", window);
		Console.WriteLine("  astro box: " + string.Join(", ", window.astroBox.Items));
		for (int i = 0; i < window.entriesLen; i++)
		{
			DSP_Battle.UIProductEntryData data = window.entryList.entryDatas[i];
			Console.WriteLine("  entry: " + LDB.items.Select(data.itemId).name + " +" + data.production + "/s -" + data.consumption + "/s");
		}
		DSP_Battle.UIProductEntry entry = BuildProductEntry();
		entry._Create();
		entry._Init(null);
		entry._Open();
		entry.entryData = window.entryList.entryDatas[0];
		entry.entryData.detail = new long[60];
		entry.entryData.detail[30] = 20;
		GameStatData.historyStepLevel = 4;
		GameStatData.followFactoryId = 1;
		entry._Update();
		Show("Product entry", entry);
	}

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
		window.productSortBox.Init(0, new string[] { "Ascending", "Descending", "Default" }, null);
		window.productTimeBox.name = "time-box";
		window.productTimeBox.Init(0, new string[] { "1 min", "10 min", "1 h", "10 h", "100 h", "Total" }, null);
		window.productAstroBox.name = "astro-box";
		window.productAstroBox.Init(0, new string[] { "Galaxy" }, null);
		window.gameData = GameMain.data;
		window.productionStat = GameMain.statistics.production;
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
		entry.statGraph = (RawImage)Scene.Add(entry, "statGraph", typeof(RawImage));
		UIStatisticsWindow window = entry.productionStatWindow;
		window.graphMesh = new Mesh();
		window.gridMaterials = new Material[10];
		window.gridMPB = new MaterialPropertyBlock[10];
		for (int i = 0; i < 10; i++)
		{
			window.gridMaterials[i] = new Material();
			window.gridMPB[i] = new MaterialPropertyBlock();
		}
		window.notificationWindow = new NotificationWindow { notificationDatas = new NotificationWindow.NotificationData[12000] };
		foreach (ItemProto item in LDB.items.dataArray)
		{
			NotificationWindow.NotificationData note = new NotificationWindow.NotificationData { active = true, alertIndicators = new Image[3], tooltips = new object[] { new Tip(), new Tip(), new Tip() } };
			for (int i = 0; i < 3; i++)
			{
				note.alertIndicators[i] = (Image)Scene.Add(window, "alert", typeof(Image));
			}
			note.triggers = new object[] { new NotificationUnit(GameMain.statistics.production.factoryStatPool[1]) };
			window.notificationWindow.notificationDatas[item.ID - 1] = note;
		}
		return entry;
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
