using System;
using System.Collections.Generic;
using System.IO;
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
	}

	// Load game window.
	static void LoadGameWindow()
	{
		ReadGameDescMap();
		UILoadGameWindow window = BuildLoadGameWindow();
		window._Create();
		window._Init(null);
		window._Open();
		Show("Load game window", window);
		window.entries[0].OnPointerDown(null);
		window.loadButton.OnPointerClick(null);
		Console.WriteLine("  message box: " + UIMessageBox.showing.message);
		UIMessageBox.showing.OnButton1Click();
		Console.WriteLine("  game to load: " + DSPGame.LoadFile);
	}

	// The game start's part: one description per file of the save folder.
	public static void ReadGameDescMap()
	{
		DSPGame.GameDescMap = new Dictionary<string, GameDesc>();
		string[] files = Directory.GetFiles(VFSave.genericSaveFolder);
		Array.Sort(files);
		foreach (string file in files)
		{
			GameDesc gameDesc = GameSave.ReadGameDescAtPath(file);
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
		entry.transform.SetParent(null);
		entry.rect = (RectTransform)entry.transform;
		entry.planetName = (Text)Scene.Add(entry, "planet-name", typeof(Text));
		entry.sectorCounter = (UINumberText)Scene.Add(Scene.Add(entry, "sector-group", typeof(Transform)), "sector-count", typeof(UINumberText));
		entry.time = (UITimeText)Scene.Add(entry, "time", typeof(UITimeText));
		entry.gameTickString = (UINumberText)Scene.Add(entry, "game-tick", typeof(UINumberText));
		entry.toggleIcon = (UIToggleIcon)Scene.Add(entry, "toggle", typeof(UIToggleIcon));
		entry.toggleIcon.toggle = entry.toggleIcon.gameObject.AddComponent<Toggle>();
		window.scrollContentRect.SetParent(window.scrollViewportRect);
		window.propertyItems = new UIIconCount[3];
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
