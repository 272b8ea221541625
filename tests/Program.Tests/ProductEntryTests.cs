/*
 * Builds the mod's product entry for item 1101 of factory 1, with production and consumption
 * records set in the game statistics and a 60-slot detail array whose slot 30 holds 20. UpdateAt
 * sets the static history step level before each update, and Note reads the notification data kept
 * under 1100, whose alert indicators and tooltips the entry sets.
 */
using DSP_Battle;
using Xunit;

// The mod's product entry, one line of the statistics window.
public class ProductEntryTests
{
	// Factory 1 has recorded `made` and `used` iron ingots; the entry shows them, with a bump in its graph.
	static UIProductEntry NewEntry(long made, long used)
	{
		Setup.LoadTables();
		Setup.NewGame();
		Record(made, used);
		GameStatData.followFactoryId = 1;
		UIProductEntry entry = Program.BuildProductEntry();
		entry._Create();
		entry._Init(null);
		entry._Open();
		entry.entryData = new UIProductEntryData { detail = new long[60] };
		entry.entryData.SetValue(1101, 5, 0, 0);
		entry.entryData.detail[30] = 20;
		return entry;
	}

	static void Record(long made, long used)
	{
		GameStatData stat = GameMain.statistics.production.factoryStatPool[1];
		stat.productRegister.levelDetailData[1101] = made;
		stat.consumeRegister.levelDetailData[1101] = used;
		// The net figure is kept equal to made minus used.
		stat.netData.itemNet[1101] = made - used;
	}

	static void UpdateAt(UIProductEntry entry, int level)
	{
		GameStatData.historyStepLevel = level;
		entry._Update();
	}

	static NotificationWindow.NotificationData Note(UIProductEntry entry)
	{
		return entry.productionStatWindow.notificationWindow.notificationDatas[1100];
	}

	[Fact]
	public void CreateHooksTheFavouriteButtonsAndDestroyUnhooksAndReleases()
	{
		UIProductEntry entry = NewEntry(300, 150);
		UIProductEntryData data = entry.entryData;
		UIButton button = entry.favoriteBtn2;
		Assert.NotNull(entry.productBuffer);
		button.OnPointerClick(null);
		// The second button sets mask 2; after _Destroy the same click leaves the old data's mask
		// alone, so the button is unhooked.
		Assert.Equal(2, data.favoriteMask);
		entry._Destroy();
		Assert.Null(entry.productBuffer);
		Assert.Null(entry.entryData);
		button.OnPointerClick(null);
		Assert.Equal(2, data.favoriteMask);
	}

	[Fact]
	public void FavouriteClicksToggleMarksAndHighlightShowsThem()
	{
		UIProductEntry entry = NewEntry(300, 150);
		entry.favoriteBtn1.OnPointerClick(null);
		entry.favoriteBtn3.OnPointerClick(null);
		entry.FavoriteButtonHighlighted();
		// Buttons 1 and 3 give mask 1 | 4 = 5; clicking 1 again gives 4. With no entry data,
		// clicks are ignored and no button is highlighted.
		Assert.Equal(5, entry.entryData.favoriteMask);
		Assert.Equal(new[] { true, false, true }, new[] { entry.favoriteBtn1.highlighted, entry.favoriteBtn2.highlighted, entry.favoriteBtn3.highlighted });
		entry.favoriteBtn1.OnPointerClick(null);
		Assert.Equal(4, entry.entryData.favoriteMask);
		entry.entryData = null;
		entry.favoriteBtn2.OnPointerClick(null);
		entry.FavoriteButtonHighlighted();
		Assert.False(entry.favoriteBtn1.highlighted || entry.favoriteBtn2.highlighted || entry.favoriteBtn3.highlighted);
	}

	[Fact]
	public void PeakLevelStringsAndPosition()
	{
		UIProductEntry entry = NewEntry(300, 150);
		// Slot 30 at 20 gives a peak of 7200; an all-zero detail gives 1, and 0 once the entry's
		// detail is null.
		Assert.Equal(7200, entry.ComputePeak(entry.entryData.detail));
		entry.entryData.detail[30] = 0;
		Assert.Equal(1, entry.ComputePeak(entry.entryData.detail));
		Assert.Equal("25.0", entry.ToLevelString(25, 0));
		Assert.Equal("2K", entry.ToLevelString(2500, 2));
		Assert.Equal("7.0", entry.ToLevelString(7.5, 1));
		Assert.Equal("0.5", entry.ToLevelString(0.5, 1));
		Assert.Equal("750.0", entry.ToLevelString(750, 4));
		Assert.Equal("12.00", entry.ToLevelString(12, 5));
		// Index 3 sits at (1290, -150) and index 4 moves to (65, 305).
		entry.index = 3;
		entry.SetTrans();
		Assert.Equal(new UnityEngine.Vector3(1290f, -150f, 0f), entry.rectTransform.localPosition);
		entry.index = 4;
		entry.SetTrans();
		Assert.Equal(new UnityEngine.Vector3(65f, 305f, 0f), entry.rectTransform.localPosition);
		entry.entryData.detail = null;
		Assert.Equal(0, entry.ComputePeak(new long[60]));
	}

	[Fact]
	public void UpdateShowsTheRecordsAndTheAlertTurnsWhenConsumptionPassesProduction()
	{
		UIProductEntry entry = NewEntry(300, 150);
		UpdateAt(entry, 4);
		// At level 4, 300 made and 150 used show as 1200.00, 150.00 and 600 with a peak of /7200;
		// alert indicator 0 shows while production leads.
		Assert.Equal(new[] { "1200.00", "150.00", "600", "/7200" }, new[] { entry.productText.text, entry.consumeText.text, entry.accumulatedText.text, entry.peakText.text });
		Assert.Equal(entry.productColor, entry.productText.color);
		Assert.True(Note(entry).alertIndicators[0].gameObject.activeSelf);
		Assert.Equal("", ((Program.Tip)Note(entry).tooltips[0]).tipText);
		Record(300, 600);
		UpdateAt(entry, 4);
		Assert.Equal("600.00", entry.consumeText.text);
		// At level 5 with 600 used, indicator 2 replaces indicator 0 and its tooltip shows 300;
		// equal records at level 4 clear it.
		UpdateAt(entry, 5);
		Assert.Equal(new[] { "1500.0", "600.0", "/7200" }, new[] { entry.productText.text, entry.consumeText.text, entry.peakText.text });
		Assert.True(Note(entry).alertIndicators[2].gameObject.activeSelf);
		Assert.False(Note(entry).alertIndicators[0].gameObject.activeSelf);
		Assert.Equal("300", ((Program.Tip)Note(entry).tooltips[2]).tipText);
		Record(600, 600);
		UpdateAt(entry, 4);
		Assert.False(Note(entry).alertIndicators[2].gameObject.activeSelf);
		Assert.Equal("", ((Program.Tip)Note(entry).tooltips[1]).tipText);
	}

	[Fact]
	public void UpdateOfAnItemWithoutNotificationDataShowsOnlyItsTexts()
	{
		UIProductEntry entry = NewEntry(0, 150);
		// Without notification data only the texts are set: a zero production takes the zero
		// colour.
		entry.productionStatWindow.notificationWindow.notificationDatas[1100] = null;
		UpdateAt(entry, 4);
		Assert.Equal(new[] { "0.00", "150.00" }, new[] { entry.productText.text, entry.consumeText.text });
		Assert.Equal(entry.zeroColor, entry.productText.color);
		Assert.Equal(entry.consumeColor, entry.consumeText.color);
	}
}
