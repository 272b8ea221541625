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
	}

	static void Show(string title, Component window)
	{
		Console.WriteLine("== " + title);
		Console.Write(Scene.Print(window));
	}
}
