/*
 * Runs the whole host program with standard output captured, then checks the printed window fields
 * for values taken from the game.
 */
using System;
using System.IO;
using Xunit;

public class HostTests
{
	[Fact]
	public void StartShowsEveryWindowWithValuesFromTheGame()
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Program.Main();
		}
		finally
		{
			Console.SetOut(console);
			// Main fills these static lists; emptying them keeps later tests from seeing its
			// windows.
			UIStorageGrid.openedStorages.Clear();
			WindowUtil.entityWindows.Clear();
		}
		string shown = output.ToString();
		Assert.Contains("titleText: Aris Storage #3", shown);
		Assert.Contains("entry: Iron ore +20 -10", shown);
		Assert.Contains("entry: Iron ore +1200 -600", shown);
		Assert.Contains("game to load: Aris.json", shown);
		Assert.Contains("totalFuelText: 5/50 150sec", shown);
		Assert.Contains("productCountText: 47", shown);
		Assert.Contains("alarmSwitchText: [ON]", shown);
		Assert.Contains("Sand panel: restart True, tweener ended True", shown);
	}
}
