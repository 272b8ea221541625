/*
 * Tests for the statistics window, each built fresh over a two-factory game by NewWindow. The tab
 * index decides which panels and tab strips are active. The time, astro and sort boxes map to
 * timeLevel, astroFilter and sortMethod. ComputeDisplayEntries and OnItemChange turn the
 * factories' stat pools into entryList.entryDatas, and only the first entriesLen of those are on
 * display.
 */
using System.Linq;
using DSP_Battle;
using Xunit;

// The statistics window's tabs, filters, boxes and entry list.
public class StatisticsTests
{
	// Two factories (stars Sol and Vega) that recorded, in the last minute, iron ore, coal and ingots
	// (made, used; sixty times as many in all), and energy in MJ (generated, used); the player stands
	// on the second.
	static UIStatisticsWindow NewWindow()
	{
		Setup.LoadTables();
		GameData data = Setup.NewGame();
		// Slot 0 stays null, factory 1 comes from the new game, and factory 2 sits on star 2, so
		// the astro box lists both Sol and Vega.
		data.factories = new PlanetFactory[] { null, data.factories[1], new PlanetFactory { planet = new PlanetData { star = new StarData { id = 2 } } } };
		data.factoryCount = 3;
		data.mainPlayer.planetId = 2;
		// The pool is indexed like factories. Factory 1 makes 1200 of item 1001 and uses 600,
		// makes 300 of 1101, and has 90 MJ generated and 54 MJ used; factory 2 makes 600 of 1001,
		// uses 120 of 1003, with 30 MJ and 6 MJ.
		data.statistics.production.factoryStatPool = new GameStatData[] { new GameStatData(), Stat(90, 54, 1001, 1200, 600, 1101, 300, 0), Stat(30, 6, 1001, 600, 0, 1003, 0, 120) };
		// The astro box labels come from this shared cache, so it is cleared and filled for stars
		// 1 and 2.
		glb.memo.translatedStarNames.Clear();
		glb.memo.translatedStarNames[1] = "Sol";
		glb.memo.translatedStarNames[2] = "Vega";
		return Program.BuildStatisticsWindow();
	}

	static GameStatData Stat(long generated, long used, params long[] items)
	{
		// Four product slots and three power slots; product slots left unused stay null.
		GameStatData stat = new GameStatData { productPool = new ProductStat[4], powerPool = new PowerStat[] { new PowerStat(), new PowerStat(), new PowerStat() } };
		// items is read as (id, made, used) triples.
		for (int i = 0; i < items.Length / 3; i++)
		{
			stat.productPool[i] = new ProductStat { itemId = (int)items[3 * i] };
			stat.productPool[i].product[0] = items[3 * i + 1];
			stat.productPool[i].consume[0] = items[3 * i + 2];
			// Index 0 holds the last-minute count and index 5 holds sixty times that, the all-time
			// figure.
			stat.productPool[i].product[5] = 60 * items[3 * i + 1];
			stat.productPool[i].consume[5] = 60 * items[3 * i + 2];
		}
		// Power is given in MJ and stored in joules, so 90 becomes 90,000,000; powerPool[2] gets a
		// tenth of the used amount, 5,400,000 for 54.
		stat.powerPool[0].product[0] = generated * 1000000;
		stat.powerPool[0].consume[0] = used * 1000000;
		stat.powerPool[2].consume[0] = used * 100000;
		return stat;
	}

	static bool[] Panels(UIStatisticsWindow w)
	{
		// The order is the milestone, product, power, research, dyson, achievement, performance
		// and property panels, then the vertical and horizontal tab strips; tab n activates panel
		// n.
		return new[] { w.milestonePanelUI.gameObject, w.productPanel, w.powerPanel, w.researchPanel, w.dysonPanel, w.achievementPanelUI.gameObject, w.performancePanel, w.propertyPanelUI.gameObject, w.verticalTab, w.horizontalTab }.Select(g => g.activeSelf).ToArray();
	}

	static int[] Shown(UIStatisticsWindow w)
	{
		return w.entryList.entryDatas.Take(w.entriesLen).Select(d => d.itemId).ToArray();
	}

	[Fact]
	public void GameBeginResetsOutOfRangeValuesAndShowsTheTab()
	{
		UIStatisticsWindow w = NewWindow();
		w.tabIndex = 9;
		w.sortMethod = 5;
		w.astroFilter = 7;
		w.timeLevel = 2;
		w.favoriteMask = 5;
		w.productTimeBox = null;
		w.productAstroBox = null;
		w.entryList.entryDatas.Add(new UIProductEntryData());
		w.OnGameBegin();
		// Out-of-range values are reset: tab 9 → 1, sort 5 → 0, astro 7 → 1.
		Assert.Equal((1, 0, 1), (w.tabIndex, w.sortMethod, w.astroFilter));
		Assert.Equal(new[] { false, true, false, false, false, false, false, false, true, false }, Panels(w));
		Assert.True(w.verProUIBtn.highlighted);
		Assert.False(w.verMilUIBtn.highlighted || w.horProUIBtn.highlighted);
		// The nulled boxes are found again by object name, and the time box shows timeLevel 2.
		Assert.Equal(("time-box", "astro-box", 2), (w.timeBox.name, w.astroBox.name, w.timeBox.ItemIndex));
		Assert.Equal(3, w.productSortBox.Items.Count);
		// favoriteMask 5 has bits 0 and 2 set, which lights the first and third filters.
		Assert.Equal(new[] { true, false, true }, new[] { w.favoriteFilter1.highlighted, w.favoriteFilter2.highlighted, w.favoriteFilter3.highlighted });
		// The scroll returns to the top and old entries are cleared.
		Assert.Equal(new UnityEngine.Vector2(0f, 1f), w.scrollRect.normalizedPosition);
		Assert.Empty(w.entryList.entryDatas);
		// Tab 6 uses the horizontal strip and has no time box.
		w.tabIndex = 6;
		w.OnGameBegin();
		Assert.Equal(new[] { false, false, false, false, false, false, true, false, false, true }, Panels(w));
		Assert.True(w.horPrfUIBtn.highlighted);
		Assert.Null(w.timeBox);
	}

	[Fact]
	public void TabClickSwitchesPanelsTrimsTheSortBoxAndListsTheFactories()
	{
		UIStatisticsWindow w = NewWindow();
		// A fourth sort item is chosen before the click; switching to the production tab drops it
		// and resets the choice to 0.
		w.productSortBox.AddItem("Online Ascending");
		w.productSortBox.ItemIndex = 3;
		w.OnTabButtonClick(1);
		Assert.Equal(new[] { false, true, false, false, false, false, false, false, true, false }, Panels(w));
		Assert.Equal((3, 0), (w.productSortBox.Items.Count, w.productSortBox.ItemIndex));
		// The galaxy entry comes first, then one "<star> Local" entry per factory star.
		Assert.Equal(new[] { "Galaxy", "Sol Local", "Vega Local" }, w.astroBox.Items);
		Assert.Equal("time-box", w.timeBox.name);
		// Tab 5 shows the achievement panel with the horizontal strip, and both achievement
		// buttons are lit.
		w.OnTabButtonClick(5);
		w.TabButtonHighlighted();
		w.TabPanelActive();
		Assert.Equal(new[] { false, false, false, false, false, true, false, false, false, true }, Panels(w));
		Assert.True(w.horAchUIBtn.highlighted && w.verAchUIBtn.highlighted);
		Assert.False(w.horProUIBtn.highlighted || w.verProUIBtn.highlighted);
	}

	[Fact]
	public void FavouriteClicksToggleTheMaskAndFilters()
	{
		UIStatisticsWindow w = NewWindow();
		// Each click flips bit n: the mask goes 0 → 1 → 5, and clicking 0 again leaves 4.
		w.OnFavoriteButtonClick(0);
		w.OnFavoriteButtonClick(2);
		Assert.Equal(5, w.favoriteMask);
		Assert.Equal(new[] { true, false, true }, new[] { w.favoriteFilter1.highlighted, w.favoriteFilter2.highlighted, w.favoriteFilter3.highlighted });
		w.OnFavoriteButtonClick(0);
		Assert.Equal(4, w.favoriteMask);
		Assert.False(w.favoriteFilter1.highlighted);
	}

	[Fact]
	public void BoxesMapToTheirValuesAndBack()
	{
		UIStatisticsWindow w = NewWindow();
		w.OnTabButtonClick(1);
		// Sort item 1 sets sortMethod 1 and adds a fourth item; picking that item leaves
		// sortMethod at 1, and item 0 sets 0 and trims the box back to three.
		w.productSortBox.ItemIndex = 1;
		w.SortBoxToValue();
		Assert.Equal(1, w.sortMethod);
		Assert.Equal("Online Descending", w.productSortBox.Items.Last());
		w.productSortBox.ItemIndex = 3;
		w.SortBoxToValue();
		Assert.Equal((1, 4), (w.sortMethod, w.productSortBox.Items.Count));
		w.productSortBox.ItemIndex = 0;
		w.SortBoxToValue();
		Assert.Equal((0, 3), (w.sortMethod, w.productSortBox.Items.Count));
		w.timeBox.ItemIndex = 4;
		w.TimeBoxToValue();
		Assert.Equal(4, w.timeLevel);
		// Astro item 1 gives filter 1, and item 0, the galaxy entry, gives -1.
		w.astroBox.ItemIndex = 1;
		w.AstroBoxToValue();
		Assert.Equal((1, 1), (w.astroFilter, w.astroBox.ItemIndex));
		w.astroBox.ItemIndex = 0;
		w.AstroBoxToValue();
		Assert.Equal((-1, 0), (w.astroFilter, w.astroBox.ItemIndex));
	}

	[Fact]
	public void EntriesAreComputedFromTheFactoriesRecords()
	{
		UIStatisticsWindow w = NewWindow();
		w.OnTabButtonClick(1);
		w.astroFilter = -1;
		w.OnItemChange();
		// Galaxy view, sorted by id. For 1001 the last minute has 1200 + 600 = 1800 made and 600
		// used, shown as 30 and 10 (÷ 60); accumulated is 60 × 1800 − 60 × 600 = 72000.
		Assert.Equal(new[] { 1001, 1003, 1101 }, Shown(w));
		Assert.Equal((30, 10, 72000), (w.entryList.entryDatas[0].production, w.entryList.entryDatas[0].consumption, w.entryList.entryDatas[0].accumulated));
		Assert.Equal(10f, w.scrollRect.scrollSensitivity);
		w.astroFilter = -1;
		// Sort methods 1 and 2 give opposite orders on these figures.
		w.sortMethod = 1;
		w.ComputeDisplayEntries();
		Assert.Equal(new[] { 1001, 1101, 1003 }, Shown(w));
		w.astroFilter = -1;
		w.sortMethod = 2;
		w.ComputeDisplayEntries();
		Assert.Equal(new[] { 1003, 1101, 1001 }, Shown(w));
		// Entries survive a recompute, so the favourite bit set on 1101 matches favoriteMask 2 and
		// only 1101 remains.
		w.entryList.entryDatas.Single(d => d.itemId == 1101).favoriteMask = 2;
		w.astroFilter = -1;
		w.favoriteMask = 2;
		w.ComputeDisplayEntries();
		Assert.Equal(new[] { 1101 }, Shown(w));
		// Filter 2 keeps only the second factory's items.
		w.astroFilter = 2;
		w.favoriteMask = 0;
		w.sortMethod = 0;
		w.ComputeDisplayEntries();
		Assert.Equal(new[] { 1001, 1003 }, Shown(w));
		// Power tab: 90 + 30 = 120 MJ generated and 54 + 6 = 60 MJ used give 2,000,000 and
		// 1,000,000 (÷ 60); the first factory group alone used 54 MJ, which is 900,000.
		w.OnTabButtonClick(2);
		w.astroFilter = -1;
		w.ComputeDisplayEntries();
		Assert.Equal(2, w.entriesLen);
		Assert.Equal((2000000, 1000000), (w.entryList.entryDatas[0].production, w.entryList.entryDatas[0].consumption));
		Assert.Equal(900000, w.factoryStatGroup[0].energyConsumption);
		// Tab 3 reads powerPool[2]: (5,400,000 + 600,000) ÷ 60 = 100,000.
		w.OnTabButtonClick(3);
		w.astroFilter = -1;
		w.ComputeDisplayEntries();
		Assert.Equal(1, w.entriesLen);
		Assert.Equal(100000, w.entryList.entryDatas[0].consumption);
	}

	[Fact]
	public void ListOfThePlayersPlanetIsShownAgainAndTheGalaxyListsEveryFactory()
	{
		UIStatisticsWindow w = NewWindow();
		// With the player on planet 1 and the game begun again, the production list covers factory
		// 1 only.
		GameMain.data.mainPlayer.planetId = 1;
		w.OnGameBegin();
		w.OnTabButtonClick(UIStatisticsWindow.PRODUCTION);
		w.OnItemChange();
		Assert.Equal(new[] { 1001, 1101 }, Shown(w));
		// Time item 5 shows all-time figures: 60 × 1200 = 72000 for 1001.
		w.timeBox.ItemIndex = 5;
		w.TimeBoxToValue();
		w.OnItemChange();
		Assert.Equal(new[] { 1001, 1101 }, Shown(w));
		Assert.Equal(72000, w.entryList.entryDatas[0].production);
		// Choosing the galaxy again lists all three items, and the filter stays -1.
		w.astroFilter = -1;
		w.OnItemChange();
		Assert.Equal(new[] { 1001, 1003, 1101 }, Shown(w));
		Assert.Equal(-1, w.astroFilter);
	}

	[Fact]
	public void DetailHalvesFillTheirTargets()
	{
		UIStatisticsWindow w = NewWindow();
		long[] target = new long[8];
		target[0] = 100;
		// With target[0] = 100, slots 1 to 3 come out 96, 93, 91 (falling by 4, 3, 2) and slots 4
		// to 7 come out zero.
		w.ComputeFirstHalfDetail(0, 8, 0, new int[] { 1, 2, 3, 4, 5, 6, 7, 8 }, target);
		Assert.Equal(new long[] { 100, 96, 93, 91, 0, 0, 0, 0 }, target);
		// With the third argument 1 the steps are 3, 2, 1, giving 97, 95, 94.
		w.ComputeFirstHalfDetail(0, 8, 1, new long[] { 1, 2, 3, 4, 5, 6, 7, 8 }, target);
		Assert.Equal(new long[] { 100, 97, 95, 94, 0, 0, 0, 0 }, target);
		target = new long[] { 9, 9, 9, 9, 9, 9, 9, 9 };
		// Slot 0 and slots 5 to 7 keep their 9; slots 1 to 4 become 1, 3, 0, 0.
		w.ComputeSecondHalfDetail(0, 8, 1, new int[] { 1, 2, 3, 4 }, target);
		Assert.Equal(new long[] { 9, 1, 3, 0, 0, 9, 9, 9 }, target);
		// With the third argument 0, slots 3 to 5 become 6, 0, 0 while the other slots keep their
		// values.
		w.ComputeSecondHalfDetail(0, 8, 0, new long[] { 1, 2, 3, 4 }, target);
		Assert.Equal(new long[] { 9, 1, 3, 6, 0, 0, 9, 9 }, target);
	}
}
