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
