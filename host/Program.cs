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
		PlanetFactory factory = GameMain.data.factories[0];
		Player player = GameMain.mainPlayer;
		UIPowerExchangerWindow exchanger = Scene.Build<UIPowerExchangerWindow>();
		UIPowerGeneratorWindow generator = Scene.Build<UIPowerGeneratorWindow>();
		UIPowerNodeWindow node = Scene.Build<UIPowerNodeWindow>();
		WindowUtil.entityWindows.AddRange(new ManualBehaviour[] { exchanger, generator, node });
		exchanger.factory = generator.factory = node.factory = factory;
		exchanger.player = generator.player = node.player = player;
		exchanger.exchangerMode1UIButton.data = 1;
		exchanger.emptyUIButton.data = factory.powerSystem.excPool[1].emptyId;
		exchanger._Create();
		exchanger._Init(null);
		exchanger._Open();
		exchanger.exchangerId = 1;
		exchanger.exchangerMode1UIButton.OnPointerClick(null);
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
		generator.OnPlayerIntendToTransferItems(1003, 10, 0);
		generator._Update();
		UIPowerNetworkDesc desc = generator.powerNetworkDesc;
		desc._Create();
		desc._Init(null);
		desc._Open();
		desc._Update();
		PowerGeneratorComponent gen = factory.powerSystem.genPool[1];
		Show("Power generator window", generator);
		Console.WriteLine("  fuel " + gen.fuelId + " x" + gen.fuelCount);
		Console.WriteLine("  network circles " + desc.genCircle.fillAmount + " " + desc.consCircle.fillAmount + " " + desc.outCircle.fillAmount + " " + desc.inCircle.fillAmount);

		node._Create();
		node._Init(null);
		node._Open();
		node.nodeId = 1;
		node._Update();
		Show("Power node window", node);
		UIPowerNodeWindow bare = Scene.Build<UIPowerNodeWindow>();
		bare._Create();
		Console.WriteLine("  without a factory: init " + bare._Init(null) + ", generator window open " + generator.active);
	}
}
