/*
 * Drives the power exchanger, generator and node windows and the generator's network description.
 * Open loads the tables, starts a new game, keeps factory 1's power system and the main player in
 * static fields, gives the window the factory or null and the player, then creates, initialises
 * and opens it.
 */
using UnityEngine;
using Xunit;

public class PowerTests
{
	static PowerSystem powerSystem;

	static Player player;

	/// <summary>
	/// A new game and a power window built, given the factory and player as its owner does, and opened.
	/// </summary>
	static T Open<T>(bool withFactory = true) where T : ManualBehaviour
	{
		Setup.LoadTables();
		GameData data = Setup.NewGame();
		powerSystem = data.factories[1].powerSystem;
		player = data.mainPlayer;
		T window = Scene.Build<T>();
		// T is only known as a ManualBehaviour, so its public factory and player fields are set by
		// reflection.
		typeof(T).GetField("factory").SetValue(window, withFactory ? data.factories[1] : null);
		typeof(T).GetField("player").SetValue(window, player);
		window._Create();
		window._Init(null);
		window._Open();
		return window;
	}

	[Fact]
	public void ExchangerModeButtonsToggleStateAndItemsGoIntoIt()
	{
		UIPowerExchangerWindow window = Open<UIPowerExchangerWindow>();
		window.exchangerId = 1;
		window.exchangerMode1UIButton.data = 1;
		window.exchangerMode2UIButton.data = 2;
		// Each mode button carries its mode as data; clicking sets the exchanger state to it, and
		// clicking the active mode again sets it back to 0.
		window.exchangerMode1UIButton.OnPointerClick(null);
		Assert.Equal(1f, powerSystem.excPool[1].state);
		window.exchangerMode2UIButton.OnPointerClick(null);
		Assert.Equal(2f, powerSystem.excPool[1].state);
		window.exchangerMode2UIButton.OnPointerClick(null);
		Assert.Equal(0f, powerSystem.excPool[1].state);

		// The full button with item 2207 puts that item in hand with a count of 0.
		window.fullUIButton.data = 2207;
		window.fullUIButton.OnPointerClick(null);
		Assert.Equal(2207, player.inhandItemId);
		Assert.Equal(0, player.inhandItemCount);

		// Eight empties (2206) go in, thirty more stop at maxCount, and full cells (2207) are not
		// taken.
		window.OnPlayerIntendToTransferItems(2206, 8, 0);
		Assert.Equal(8, powerSystem.excPool[1].emptyCount);
		window.OnPlayerIntendToTransferItems(2206, 30, 0);
		Assert.Equal(PowerExchangerComponent.maxCount, powerSystem.excPool[1].emptyCount);
		window.OnPlayerIntendToTransferItems(2207, 5, 0);
		Assert.Equal(0, powerSystem.excPool[1].fullCount);

		int n = 10, m = 4;
		// split_inc(10, 4, 2) is expected to return 1 and leave n at 8.
		Assert.Equal(1, window.split_inc(ref n, ref m, 2));
		Assert.Equal(8, n);
		n = 10;
		Assert.Equal(0, window.split_inc(ref n, ref m, 0));
		Assert.Equal(2, n);
	}

	[Fact]
	public void GeneratorShowsItsKindAlarmAndTakesFuel()
	{
		UIPowerGeneratorWindow window = Open<UIPowerGeneratorWindow>();
		// The gamma flag is set before generatorId, whose setter is expected to show the gamma
		// group and hide the product group without an update.
		powerSystem.genPool[1].gamma = true;
		window.generatorId = 1;
		Assert.True(window.group4_gammainfo.gameObject.activeSelf);
		Assert.False(window.group5_product.gameObject.activeSelf);
		window._Update();
		Assert.Same(powerSystem.netPool[1], window.powerNetworkDesc.powerNetwork);
		// The alarm starts off; a click shows on after the next update.
		Assert.Equal("[OFF]", window.alarmSwitchText.text);
		window.alarmSwitchButton.OnPointerClick(null);
		window._Update();
		Assert.Equal("[ON]", window.alarmSwitchText.text);

		// Item 1001 is refused; 1003 loads 10 with 3 increments, and a second batch of 4 leaves
		// the count at 10.
		window.OnPlayerIntendToTransferItems(1001, 10, 0);
		Assert.Equal(0, powerSystem.genPool[1].fuelCount);
		window.OnPlayerIntendToTransferItems(1003, 10, 3);
		Assert.Equal(1003, powerSystem.genPool[1].fuelId);
		Assert.Equal(10, powerSystem.genPool[1].fuelCount);
		Assert.Equal(3, powerSystem.genPool[1].fuelInc);
		window.OnPlayerIntendToTransferItems(1003, 4, 0);
		Assert.Equal(10, powerSystem.genPool[1].fuelCount);

		player.SetHandItemId(1003, 5);
		player.SetHandItemInc(2);
		// A count of 0 moves nothing: hand and generator keep what they had.
		window.OnPlayerIntendToTransferItems(1003, 0, 0);
		Assert.Equal(5, player.inhandItemCount);
		Assert.Equal(2, player.inhandItemInc);
		Assert.Equal(10, powerSystem.genPool[1].fuelCount);
	}

	[Fact]
	public void GeneratorRefusesFuelWhenDefenseIsEnabled()
	{
		UIPowerGeneratorWindow window = Open<UIPowerGeneratorWindow>();
		window.generatorId = 1;
		window.factory.defenseSystem.defenseEnabled = true;
		window.OnPlayerIntendToTransferItems(1003, 10, 0);
		Assert.Equal(0, powerSystem.genPool[1].fuelCount);
	}

	[Fact]
	public void NodeShowsChargeGroupOnlyWhileChargingBeyondItsWork()
	{
		UIPowerNodeWindow window = Open<UIPowerNodeWindow>();
		window.nodeId = 1;
		// Energy 800 shows the charge group after an update; reassigning nodeId shows the node
		// group until the next update, and energy 500 or zero work energy keeps the charge group
		// hidden.
		powerSystem.nodePool[1].energy = 800;
		window._Update();
		Assert.True(window.chargeGroup.gameObject.activeSelf);
		Assert.False(window.nodeGroup.gameObject.activeSelf);
		window.nodeId = 1;
		Assert.False(window.chargeGroup.gameObject.activeSelf);
		Assert.True(window.nodeGroup.gameObject.activeSelf);
		powerSystem.nodePool[1].energy = 500;
		window._Update();
		Assert.False(window.chargeGroup.gameObject.activeSelf);
		powerSystem.nodePool[1].energy = 800;
		powerSystem.nodePool[1].workEnergyPerTick = 0;
		window._Update();
		Assert.False(window.chargeGroup.gameObject.activeSelf);
	}

	[Fact]
	public void GeneratorWindowRunsItsNetworkDescriptionWhichLabelsByCandidateAndFillsCirclesAgainstMax()
	{
		UIPowerGeneratorWindow window = Open<UIPowerGeneratorWindow>();
		UIPowerNetworkDesc desc = window.powerNetworkDesc;
		desc.powerColor0 = new Color(0f, 0f, 1f);
		desc.powerColor1 = new Color(0f, 1f, 0f);
		desc.powerColor2 = new Color(1f, 0f, 0f);
		PowerNetwork network = powerSystem.netPool[1];
		// Circles are expected to fill to value over twice max: 3500 / 8000 = 0.4375, 5200 / 8000
		// = 0.65, 1700 / 8000 = 0.2125.
		network.statistics = new PowerGenerationStat { production = 3500, consumption = 5200, outputProduction = 3500, received = 1700, max = 4000 };
		window._Update();
		Assert.True(string.IsNullOrEmpty(desc.labelText4.text));

		window.generatorId = 1;
		window._Update();
		Assert.Equal("Generator", desc.labelText4.text);
		Assert.Equal(0.4375f, desc.genCircle.fillAmount);
		Assert.Equal(desc.powerColor0, desc.genCircle.color);
		Assert.Equal(0.65f, desc.consCircle.fillAmount);
		Assert.Equal(desc.powerColor1, desc.consCircle.color);
		Assert.Equal(0.4375f, desc.outCircle.fillAmount);
		Assert.Equal(desc.powerColor0, desc.outCircle.color);
		Assert.Equal(0.2125f, desc.inCircle.fillAmount);
		Assert.Equal(1, desc.inCircle.fillOrigin);

		// A non-zero candidate delta relabels the fourth line as Accumulator, and max 0 leaves the
		// circles empty.
		network.candidateStat.delta = 5;
		network.statistics = new PowerGenerationStat { production = 4000, consumption = 1000, max = 0 };
		window._Update();
		Assert.Equal("Accumulator", desc.labelText4.text);
		Assert.Equal(0f, desc.genCircle.fillAmount);
		Assert.Equal(desc.powerColor2, desc.outCircle.color);
		Assert.Equal(0f, desc.inCircle.fillAmount);

		window._Close();
		Assert.False(desc.active);
	}

	[Fact]
	public void WindowsWithoutFactoryCloseTheEntityWindowsAndRefuse()
	{
		UIPowerNodeWindow node = Open<UIPowerNodeWindow>();
		UIPowerGeneratorWindow generator = Open<UIPowerGeneratorWindow>();
		// The two opened windows are registered as entity windows; opening a window without a
		// factory is expected to close both and leave that window uninited.
		WindowUtil.entityWindows.Clear();
		WindowUtil.entityWindows.Add(node);
		WindowUtil.entityWindows.Add(generator);
		Assert.False(Open<UIPowerExchangerWindow>(false).inited);
		Assert.False(node.active);
		Assert.False(node.gameObject.activeSelf);
		Assert.False(generator.active);
		Assert.False(Open<UIPowerGeneratorWindow>(false).inited);
		Assert.False(Open<UIPowerNodeWindow>(false).inited);
		WindowUtil.entityWindows.Clear();
	}
}
