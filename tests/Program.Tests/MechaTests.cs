/*
 * Builds a new game and the mecha window, created and initialised but not yet opened, and checks
 * what opening and updating put on screen, how the reactor takes fuel from the item picker, how
 * the armor window opens, and when the sand panel's tweener counts as ended.
 */
using NGPT;
using UnityEngine;
using Xunit;

public class MechaTests
{
	static UIMechaWindow Open()
	{
		Setup.LoadTables();
		Setup.NewGame();
		UIMechaWindow window = Program.BuildMechaWindow();
		window._Create();
		window._Init(null);
		return window;
	}

	[Fact]
	public void OpenBuildsPropertiesAndSetsMultipliersOnceTheTipIsRead()
	{
		UIMechaWindow window = Open();
		// With the tip objective read, opening hides the new-feature tip and, for tech speed 2 and
		// an energy bonus of 0.5, sets both multiple amounts to 3 and the wave scale to 1.5.
		GameMain.history.readObjectives.Add(UIMechaBonusWindow.tipObjectiveKey);
		GameMain.history.techSpeed = 2f;
		GameMain.mainPlayer.mecha.numReduceEnergyByBonus = 0.5f;
		window._Open();
		Assert.True(window.gameObject.activeSelf);
		Assert.False(window.newFeatureTip.activeSelf);
		Assert.Equal(3, GameMain.waveSystem.multipleAmount);
		Assert.Equal(3, GameMain.enemySystem.multipleAmount);
		Assert.Equal(1.5f, GameMain.waveSystem.multipleScale);
		Assert.StartsWith("160kN", window.propValue2.text);
		Assert.Equal("8W", window.propValue4.text);
		Assert.Equal("400W", window.propValue5.text);
		Assert.Equal("4/4", window.droneCountText.text);
		Assert.False(window.warpGrid.gameObject.activeSelf);

		// Without a main player the window is expected to stay hidden when opened.
		GameMain.data.mainPlayer = null;
		UIMechaWindow empty = Scene.Build<UIMechaWindow>();
		empty._Create();
		empty._Init(null);
		empty._Open();
		Assert.False(empty.gameObject.activeSelf);
	}

	[Fact]
	public void UpdateShowsFuelAndTheEmptyReactorTakesOnlyFuelFromThePicker()
	{
		UIMechaWindow window = Open();
		window._Open();
		window._Update();
		Assert.Equal("5/50 150sec", window.totalFuelText.text);
		Assert.Equal(0.1f, window.reactorProgress.fillAmount, 3);
		Assert.Equal("Foundation ", window.propValue1.text);
		Assert.Equal("20", window.fuelGrid.numTexts[0].text);
		Assert.Same(GameMain.mainPlayer.mecha.warpStorage, window.warpGrid.storage);

		ReactorStorage reactor = GameMain.mainPlayer.mecha.reactorStorage;
		reactor.itemId = 0;
		reactor.count = 0;
		window._Update();
		Assert.Equal("0/50", window.totalFuelText.text);
		Assert.Equal(window.redTextColor, window.totalFuelText.color);
		// A second update on the empty reactor must leave the same picker callback in place; that
		// callback refuses item 1001, takes 1003 into the reactor and moves the inspect stage
		// cursor to 5.
		System.Func<ItemProto, bool> picker = UIItemPicker.onReturn;
		window._Update();
		Assert.Same(picker, UIItemPicker.onReturn);
		Assert.False(UIItemPicker.Pick(LDB.items.Select(1001)));
		Assert.Equal(0, reactor.itemId);
		Assert.True(UIItemPicker.Pick(LDB.items.Select(1003)));
		Assert.Equal(1003, reactor.itemId);
		Assert.Equal(5, GameMain.mainPlayer.controller.actionInspect.stageCursor);

		// A count above capacity is shown in compact form.
		reactor.count = 1500000;
		reactor.capacity = 1080000;
		window._Update();
		Assert.Equal("1.5M +6 min", window.totalFuelText.text);
	}

	[Fact]
	public void ArmorCustomizeClickAndWindowMoveKeyOnArmorHintOpenArmorWindow()
	{
		UIMechaWindow window = Open();
		ManualBehaviour armor = Scene.Build<ManualBehaviour>();
		armor._Init(null);
		UIRoot.instance = new UIRoot { uiGame = new UIGame { mechaArmorWindow = armor } };
		window._Open();
		window.OnArmorCustomizeClick();
		Assert.True(armor.active);
		Assert.False(window.newFeatureTip.activeSelf);

		armor._Close();
		GameMain.mainPlayer.controller.actionInspect.selectionLogic.selection = new MechaArmorHint();
		// The key is pressed only for this update and released straight after, since it is a
		// static.
		VFInput.windowMoveKeyDown = true;
		window._Update();
		VFInput.windowMoveKeyDown = false;
		Assert.True(armor.active);
	}

	[Fact]
	public void SandPanelOpenRestartsAndForwardPlayEndSetsTweenerEnded()
	{
		UISandPanel panel = Scene.Build<UISandPanel>();
		panel._Create();
		panel._Init(null);
		panel._Open();
		Assert.True(panel.restart);
		// A backward play that finishes at once does not set tweenerEnded; only the forward one
		// does.
		panel.tweener.Play(Tweener.Direction.Backward);
		panel.tweener.duration = 0f;
		panel.tweener.Update();
		Assert.False(panel.tweenerEnded);
		panel.tweener.Play(Tweener.Direction.Forward);
		panel.tweener.Update();
		Assert.True(panel.tweenerEnded);
	}
}
