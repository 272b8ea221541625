/*
 * Tests for the storage window and its slot grid; each test opens a fresh game through Open and
 * acts through clicks, hovering or direct calls. Open creates, initialises and opens the window,
 * and lets a test edit storage 2 before storageId is set so the first display already shows the
 * edit. Grid lays out 5 × 3 cells 50 pixels apart. Click and Point act as a player would: Point
 * puts the pointer on a cell centre and runs _Update, and then the press and the release follow.
 * Numbers reads the shown counts for the assertions.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class StorageTests
{
	// The storage window on the host's box (storage #3: 12 slots of 100; ingots 30 (inc 60) and
	// 20 in slots 0 and 3, ore 70 and 50 in slots 2 and 5) in a grid of 5 x 3 cells.
	static UIStorageWindow Open(int bansLength = 0, System.Action<StorageComponent> before = null)
	{
		Setup.LoadTables();
		Setup.NewGame();
		// openedStorages is static, so it is emptied before each window opens.
		UIStorageGrid.openedStorages.Clear();
		GameMain.history.logisticStorageBansLength = bansLength;
		UIStorageWindow window = Scene.Build<UIStorageWindow>();
		window.factory = GameMain.data.factories[1];
		window.factoryStorage = window.factory.factoryStorage;
		window.player = GameMain.mainPlayer;
		window.history = GameMain.history;
		Grid(window.storageUI);
		window._Create();
		window._Init(window.factory);
		window._Open();
		// Runs after _Open but before storageId is set, so the edits appear in the first display.
		before?.Invoke(window.factoryStorage.storagePool[2]);
		window.storageId = 2;
		return window;
	}

	static UIStorageGrid Grid(UIStorageGrid grid)
	{
		grid.prefabNumText.gameObject.SetActive(false);
		// 5 × 3 = 15 cells for 12 slots, so the last three cells hold no slot.
		grid.colCount = 5;
		grid.rowCount = 3;
		grid.showTips = true;
		grid._Create();
		grid._Init(null);
		grid._Open();
		return grid;
	}

	// The player moves the pointer onto slot (off the grid when negative), then presses button there,
	// holding control when asked, and releases it there or, when given, over slot to.
	static void Click(UIStorageGrid grid, int slot, PointerEventData.InputButton button, bool control = false, int? to = null)
	{
		PointerEventData press = new PointerEventData { button = button };
		// VFInput.control is static and is reset after the release so it does not carry into the
		// next click.
		VFInput.control = control;
		Point(grid, slot);
		grid.OnContentMouseDown(press);
		Point(grid, to ?? slot);
		grid.OnContentMouseUp(press);
		VFInput.control = false;
	}

	static void Point(UIStorageGrid grid, int slot)
	{
		// Cell centres lie 50 pixels apart with y going down: slot 7 is column 2, row 1, at (125,
		// -75); a negative slot points left of the grid.
		Vector3 at = slot < 0 ? new Vector3(-10f, -25f) : new Vector3(slot % grid.colCount * 50 + 25, -(slot / grid.colCount * 50 + 25));
		Input.mousePosition = grid.rectTrans.position + at;
		// _Update turns the pointer position into the grid's current slot before the press or
		// release reads it.
		grid._Update();
	}

	// Each slot's number as shown, "-" when hidden.
	static string Numbers(UIStorageGrid grid)
	{
		return string.Join(" ", grid.numTexts.Select(t => t.gameObject.activeSelf ? t.text : "-"));
	}

	[Fact]
	public void OpenShowsTheStorageAndBans()
	{
		UIStorageWindow window = Open(16, box =>
		{
			box.grids[3].filter = 1101;
			box.grids[3].stackSizeModified = true;
			box.bans[5] = true;
		});
		Assert.Equal("Aris Storage #3", window.titleText.text);
		Assert.Equal("16", window.bansValueText.text);
		// Both cases fit a slider value of the ban length divided by eight: 16 gives 2 here, and 4
		// gives 0.5 in the slider test.
		Assert.Equal(2f, window.bansSlider.value);
		// Slot 5, banned by the callback, shows 0 in place of its 50 ore, and empty slots show
		// "-".
		Assert.Equal("30 - 70 20 - 0 - - - - - -", Numbers(window.storageUI));
		Assert.Equal(new uint[] { 3, 0, 1, 3, 0, 1 }, window.storageUI.iconIndexArray.Take(6));
		// Each number object's name holds the slot's tip text: level, filter and stack size, or
		// "Locked" for a banned slot.
		Assert.Equal("Iron ingot Lv.3 ", window.storageUI.numTexts[0].name);
		Assert.Equal("Iron ingot Filter: Iron ingot Max Stack Size is100", window.storageUI.numTexts[3].name);
		Assert.Equal("Iron ore Locked", window.storageUI.numTexts[5].name);
		// No object exists for a slot beyond the twelfth.
		Assert.Null(window.storageUI.transform.Find("12"));
		// Closing and then setting storageId again redraws the same numbers.
		window._Close();
		window.storageId = 2;
		Assert.Equal("30 - 70 20 - 0 - - - - - -", Numbers(window.storageUI));
	}

	[Fact]
	public void SortMergesStacksByItemId()
	{
		UIStorageWindow window = Open();
		// Sorting by id merges ore 70 + 50 into stacks of 100 and 20, then ingots 30 + 20 = 50 in
		// slot 2, carrying the combined inc of 60.
		window.OnSortClick();
		StorageComponent box = window.storageUI.storage;
		Assert.Equal("100 20 50 - - - - - - - - -", Numbers(window.storageUI));
		Assert.Equal(new[] { 1001, 1001, 1101, 0 }, box.grids.Take(4).Select(g => g.itemId));
		Assert.Equal(60, box.grids[2].inc);
	}

	[Fact]
	public void BansSliderWritesHistoryAndHidesBannedSlots()
	{
		UIStorageWindow window = Open();
		window.storageUI.storage.bans[2] = true;
		window.bansSlider.value = 0.5f;
		// Slider 0.5 writes a ban length of 4 to history; slot 2 is banned, so its 70 ore are
		// hidden, and empty slots now show 0.
		window.OnBansSliderValueChange(0.5f);
		Assert.Equal(4, GameMain.history.logisticStorageBansLength);
		Assert.Equal("4", window.bansValueText.text);
		Assert.Equal("30 0 - 20 0 50 0 0 0 0 0 0", Numbers(window.storageUI));
		// While eventLock is set, a slider change leaves the history value alone.
		window.eventLock = true;
		window.bansSlider.value = 1f;
		window.OnBansSliderValueChange(1f);
		Assert.Equal(4, GameMain.history.logisticStorageBansLength);
	}

	[Fact]
	public void RightButtonSplitsIntoThePackage()
	{
		UIStorageWindow window = Open();
		UIStorageGrid grid = window.storageUI;
		Player player = window.player;
		// A right click halves slot 0: 15 of the 30 ingots go to package slot 1, and inc 60 splits
		// into 30 and 30.
		Click(grid, 0, PointerEventData.InputButton.Right);
		Assert.Equal("15 - 70 20 - 50 - - - - - -", Numbers(grid));
		Assert.Equal(1101, player.package.grids[1].itemId);
		Assert.Equal(new[] { 15, 30 }, new[] { player.package.grids[1].count, player.package.grids[1].inc });
		Assert.Equal(30, grid.storage.grids[0].inc);
		// With control held the whole stack moves: the 70 ore land in the package as 50 and 20 in
		// slots 2 and 3.
		Click(grid, 2, PointerEventData.InputButton.Right, control: true);
		Assert.Equal("15 - - 20 - 50 - - - - - -", Numbers(grid));
		Assert.Equal(new[] { 1001, 1001 }, player.package.grids.Skip(2).Take(2).Select(g => g.itemId));
		Assert.Equal(new[] { 50, 20 }, player.package.grids.Skip(2).Take(2).Select(g => g.count));
		// Right clicks on an empty slot or off the grid change nothing, and package slot 0 keeps
		// its 12.
		Click(grid, 1, PointerEventData.InputButton.Right);
		Click(grid, -1, PointerEventData.InputButton.Right);
		Assert.Equal("15 - - 20 - 50 - - - - - -", Numbers(grid));
		Assert.Equal(new[] { 12, 15, 50, 20, 0 }, player.package.grids.Take(5).Select(g => g.count));
	}

	[Fact]
	public void RightDragMovesTheSplitOntoAnotherSlot()
	{
		UIStorageGrid grid = Open().storageUI;
		StorageComponent box = grid.storage;
		// Releasing over slot 1 puts the split half there, giving 15 and 15 with inc 30 each;
		// control from slot 3 then adds all 20 ingots (inc 0), making 35 with inc 30.
		Click(grid, 0, PointerEventData.InputButton.Right, to: 1);
		Click(grid, 3, PointerEventData.InputButton.Right, control: true, to: 1);
		Assert.Equal("15 35 70 - - 50 - - - - - -", Numbers(grid));
		Assert.Equal(new[] { 30, 30 }, new[] { box.grids[0].inc, box.grids[1].inc });
		// Pressing empty slot 4 and releasing over slot 1 leaves the 35, with inc 30, in slot 4
		// and slot 1 empty.
		Click(grid, 4, PointerEventData.InputButton.Right, to: 1);
		Assert.Equal("15 - 70 - 35 50 - - - - - -", Numbers(grid));
		Assert.Equal(new[] { 0, 30 }, new[] { box.grids[1].inc, box.grids[4].inc });
	}

	[Fact]
	public void SplitIntoAFullPackageDropsTheRestOnTheGround()
	{
		UIStorageWindow window = Open();
		window.player.package = new StorageComponent(1, 100);
		window.player.package.grids[0] = new StorageComponent.GRID { itemId = 1101, count = 96, stackSize = 100 };
		// Half of slot 3's 20 ingots leave: 4 fill the 96 in the package up to 100, and the other
		// 6 go to the factory's ground items.
		Click(window.storageUI, 3, PointerEventData.InputButton.Right);
		Assert.Equal(100, window.player.package.grids[0].count);
		Assert.Equal(6, window.factory.groundItems[1101]);
		Assert.Equal(10, window.storageUI.storage.grids[3].count);
	}

	[Fact]
	public void MiddleButtonAndTransferMoveToTheOtherGrid()
	{
		UIStorageWindow window = Open();
		UIStorageGrid grid = window.storageUI;
		StorageComponent otherBox = new StorageComponent(10, 100);
		otherBox.grids[3] = new StorageComponent.GRID { itemId = 1001, count = 5, stackSize = 100 };
		otherBox.grids[6] = new StorageComponent.GRID { itemId = 1101, count = 8, stackSize = 100 };
		UIStorageGrid other = Grid(Scene.Build<UIStorageGrid>());
		other.SetStorageData(otherBox);
		// Only slot 0's ingots move, into the other grid's slot 0 with inc 60, not onto the ingots
		// already in its slot 6.
		grid.TransferToOther(other);
		Assert.Equal("- - 70 20 - 50 - - - - - -", Numbers(grid));
		Assert.Equal("30 - - 5 - - 8 - - -", Numbers(other));
		Assert.Equal(new[] { 0, 60 }, new[] { grid.storage.grids[0].inc, otherBox.grids[0].inc });
		// A middle click on slot 3 moves its 20 ingots, and the other grid's slot 0 ends at 30 +
		// 20 + 8 = 58 while its slot 6 empties.
		Click(grid, 3, PointerEventData.InputButton.Middle);
		Assert.Equal("- - 70 - - 50 - - - - - -", Numbers(grid));
		Assert.Equal("58 - - 5 - - - - - -", Numbers(other));
	}

	[Fact]
	public void MiddleButtonMovesOnlyIntoAFirstSlotOfTheSameItemOrAnEmptyOne()
	{
		UIStorageGrid grid = Open().storageUI;
		StorageComponent otherBox = new StorageComponent(4, 20);
		otherBox.grids[2] = new StorageComponent.GRID { itemId = 1101, count = 8, inc = 16, stackSize = 20 };
		UIStorageGrid other = Grid(Scene.Build<UIStorageGrid>());
		other.SetStorageData(otherBox);
		// Pressing slot 1 and releasing over slot 0 moves 20 of slot 0's 30 ingots, the target's
		// stack size; inc 60 splits into 40 moved and 20 kept.
		Click(grid, 1, PointerEventData.InputButton.Middle, to: 0);
		Assert.Equal("20 - 8 -", Numbers(other));
		Assert.Equal(new[] { 20, 40 }, new[] { grid.storage.grids[0].inc, otherBox.grids[0].inc });
		// When the other grid's first slot holds ore, the ingots stay put, even though slot 2 has
		// room.
		otherBox.grids[0] = new StorageComponent.GRID { itemId = 1001, count = 5, stackSize = 20 };
		Click(grid, 0, PointerEventData.InputButton.Middle);
		Assert.Equal("5 - 8 -", Numbers(other));
		// An empty first slot takes the remaining 10 ingots and slot 2's 8, making 18 with inc 20
		// + 16 = 36.
		otherBox.grids[0] = new StorageComponent.GRID { stackSize = 20 };
		Click(grid, 0, PointerEventData.InputButton.Middle);
		Assert.Equal("18 - - -", Numbers(other));
		Assert.Equal(new[] { 1101, 36 }, new[] { otherBox.grids[0].itemId, otherBox.grids[0].inc });
	}

	[Fact]
	public void HandTakeFillsThePackageAndHandPutEmptiesTheHand()
	{
		UIStorageWindow window = Open();
		UIStorageGrid grid = window.storageUI;
		Player player = window.player;
		// HandTake returns the item id. It takes 30 of slot 2's 70 ore and all 50 in slot 5 (80
		// were asked for), and these land in the package as 50 and 30.
		Assert.Equal(1001, grid.HandTake(player, 2, 30));
		Assert.Equal(1001, grid.HandTake(player, 5, 80));
		Assert.Equal("30 - 40 20 - - - - - - - -", Numbers(grid));
		Assert.Equal(new[] { 50, 30 }, player.package.grids.Skip(1).Take(2).Select(g => g.count));
		// Putting with an empty hand changes nothing.
		grid.HandPut(player, 0);
		Assert.Equal("30 - 40 20 - - - - - - - -", Numbers(grid));
		player.SetHandItemId(1101, 10);
		player.SetHandItemInc(20);
		// 10 ingots with inc 20 join slot 0, making 40 with inc 80, and the hand is cleared.
		grid.HandPut(player, 0);
		Assert.Equal(new[] { 40, 80 }, new[] { grid.storage.grids[0].count, grid.storage.grids[0].inc });
		Assert.Equal("40 - 40 20 - - - - - - - -", Numbers(grid));
		Assert.Equal(new[] { 0, 0, 0 }, new[] { player.inhandItemId, player.inhandItemCount, player.inhandItemInc });
		player.SetHandItemId(1101, 2000);
		// With 2000 in hand, the hand keeps all 2000.
		grid.HandPut(player, 0);
		Assert.Equal(2000, player.inhandItemCount);
	}

	[Fact]
	public void HoverOpensTheItemTipAndLeavingClosesIt()
	{
		UIStorageGrid grid = Open().storageUI;
		Vector3 origin = grid.rectTrans.position;
		// A short delay, so the second update opens the tip.
		grid.showTipsDelay = 0.01f;
		// (125, -25) is slot 2's centre; the first update only starts the wait.
		Input.mousePosition = origin + new Vector3(125f, -25f);
		grid._Update();
		Assert.Null(grid.tip);
		grid._Update();
		Assert.True(grid.tip.gameObject.activeSelf);
		Assert.Equal("Iron ore", grid.tip.nameText.text);
		Assert.Same(grid.contentRect, grid.tip.transform.parent);
		// Moving to slot 0 changes the title of the tip that is already open.
		Input.mousePosition = origin + new Vector3(25f, -25f);
		grid._Update();
		Assert.Equal("Iron ingot", grid.tip.nameText.text);
		// (175, -125) is cell 13, past the 12 slots, so no slot is under the pointer.
		Input.mousePosition = origin + new Vector3(175f, -125f);
		grid._Update();
		Assert.Equal(-1, grid.mouseOnGridIndex);
		UIItemTip tip = grid.tip;
		// Off the grid the tip is closed: the reference is dropped and its object is deactivated.
		Input.mousePosition = origin + new Vector3(-10f, -25f);
		grid._Update();
		Assert.Null(grid.tip);
		Assert.False(tip.gameObject.activeSelf);
	}
}
