/*
 * Drives an eight-tab statistics window. It keeps the chosen tab, time level, astro filter, sort
 * method and favorite mask in integer fields, mirrors them onto combo boxes and highlighted
 * buttons, and turns per-factory statistics into list entries. OnGameBegin and OnTabButtonClick
 * show one panel, point timeBox and astroBox at that tab's combo boxes, and push the stored values
 * into them; the *BoxToValue methods read the user's choices back. ComputeDisplayEntries builds
 * one UIFactoryStatGroup per factory that passes the astro filter, has ProductionStatistics fill
 * it for the current tab, and hands the groups to entryList. The last* fields record the values
 * used by the most recent computation.
 */
using System;
using DSP_Battle;
using UnityEngine;
using UnityEngine.UI;

public class UIStatisticsWindow : ManualBehaviour
{
	/// <summary>
	/// One factory's share of the list data. AddStatGroup sets the index and the two pool
	/// references from productionStat.factoryStatPool. productCursor, productIds and
	/// energyConsumption are filled by whichever ProductionStatistics calculation
	/// ComputeDisplayEntries picks for the tab.
	/// </summary>
	public struct UIFactoryStatGroup
	{
		public int factoryIndex;

		public ProductStat[] productPool;

		public PowerStat[] powerPool;

		public int[] productIds;

		public int productCursor;

		public long energyConsumption;
	}

	public GameData gameData;

	public ProductionStatistics productionStat;

	/// <summary>
	/// -1 selects every factory. 0 selects the factory whose index equals the player's planetId. A
	/// positive value is compared directly with factory indices. OnGameBegin resets values outside
	/// -1..4 to 1.
	/// </summary>
	public int astroFilter;

	public int tabIndex;

	public int timeLevel;

	/// <summary>
	/// Bit set toggled by OnFavoriteButtonClick with 1 &lt;&lt; n, so the three filters occupy bits
	/// 1, 2 and 4.
	/// </summary>
	public int favoriteMask;

	public int sortMethod;

	public UIProductEntryList entryList;

	/// <summary>
	/// Grows on demand and is refilled from slot 0 on each ComputeDisplayEntries pass; only the
	/// first statGroupCursor slots belong to the current pass.
	/// </summary>
	public UIFactoryStatGroup[] factoryStatGroup;

	/// <summary>
	/// Counts the groups filled in the current pass and is also the slot AddStatGroup writes next.
	/// </summary>
	public int statGroupCursor;

	public long detailUpdateTick;

	public int lastListCursor;

	[SerializeField]
	public GameObject productPanel;

	[SerializeField]
	public GameObject powerPanel;

	[SerializeField]
	public GameObject researchPanel;

	[SerializeField]
	public GameObject dysonPanel;

	[SerializeField]
	public GameObject performancePanel;

	[SerializeField]
	public UIProductEntry productEntry;

	[SerializeField]
	public UIProductEntry powerGenEntry;

	[SerializeField]
	public UIProductEntry powerChaEntry;

	[SerializeField]
	public UIProductEntry researchEntry;

	[SerializeField]
	public UIProductEntry dysonEntry1;

	[SerializeField]
	public UIProductEntry dysonEntry2;

	[SerializeField]
	public UIProductEntry dysonEntry3;

	[SerializeField]
	public GameObject verticalTab;

	[SerializeField]
	public UIButton verMilUIBtn;

	[SerializeField]
	public UIButton verProUIBtn;

	[SerializeField]
	public UIButton verPowUIBtn;

	[SerializeField]
	public UIButton verResUIBtn;

	[SerializeField]
	public UIButton verDysUIBtn;

	[SerializeField]
	public UIButton verAchUIBtn;

	[SerializeField]
	public UIButton verPrpUIBtn;

	[SerializeField]
	public UIButton verPrfUIBtn;

	[SerializeField]
	public GameObject horizontalTab;

	[SerializeField]
	public UIButton horMilUIBtn;

	[SerializeField]
	public UIButton horProUIBtn;

	[SerializeField]
	public UIButton horPowUIBtn;

	[SerializeField]
	public UIButton horResUIBtn;

	[SerializeField]
	public UIButton horDysUIBtn;

	[SerializeField]
	public UIButton horAchUIBtn;

	[SerializeField]
	public UIButton horPrpUIBtn;

	[SerializeField]
	public UIButton horPrfUIBtn;

	[SerializeField]
	public UIButton favoriteFilter1;

	[SerializeField]
	public UIButton favoriteFilter2;

	[SerializeField]
	public UIButton favoriteFilter3;

	[SerializeField]
	public UIComboBox productSortBox;

	[SerializeField]
	public UIComboBox productTimeBox;

	[SerializeField]
	public UIComboBox productAstroBox;

	[SerializeField]
	public UIComboBox powerTimeBox;

	[SerializeField]
	public UIComboBox powerAstroBox;

	[SerializeField]
	public UIComboBox researchTimeBox;

	[SerializeField]
	public UIComboBox researchAstroBox;

	[SerializeField]
	public UIComboBox dysonTimeBox;

	[SerializeField]
	public UIComboBox dysonAstroBox;

	[SerializeField]
	public RectTransform scrollContentRect;

	[SerializeField]
	public RectTransform scrollVbarRect;

	[SerializeField]
	public RectTransform scrollViewportRect;

	[SerializeField]
	public ScrollRect scrollRect;

	[SerializeField]
	public UIPerformancePanel performancePanelUI;

	[SerializeField]
	public UIAchievementPanel achievementPanelUI;

	[SerializeField]
	public UIMilestonePanel milestonePanelUI;

	[SerializeField]
	public UIPropertyWindow propertyPanelUI;

	[SerializeField]
	public NotificationWindow notificationWindow;

	[SerializeField]
	public Camera uiCamera;

	[SerializeField]
	public Mesh graphMesh;

	[SerializeField]
	public Material[] gridMaterials;

	[SerializeField]
	public MaterialPropertyBlock[] gridMPB;

	[SerializeField]
	public RectTransform rectTransform;

	/// <summary>
	/// These point at the active statistics tab's combo boxes and stay null on the other tabs.
	/// ValueToTimeBox and RefreshAstroBox check for null; ValueToAstroBox, TimeBoxToValue and
	/// AstroBoxToValue do not.
	/// </summary>
	public UIComboBox timeBox;

	public UIComboBox astroBox;

	public UIProductEntry[] entries = new UIProductEntry[80];

	/// <summary>
	/// Entry count returned by entryList.ComputeValues; OnItemChange picks the scroll sensitivity
	/// from it.
	/// </summary>
	public int entriesLen;

	public int lastBeginIndex;

	public float openTime;

	/// <summary>
	/// This is a plain field, unlike the computed isProductionTab..isDysonTab properties. The tab
	/// methods here change only tabIndex and never set it, and the same holds for the achievement,
	/// performance and property flags.
	/// </summary>
	public bool isMilestoneTab;

	public bool isProductionTab => tabIndex == PRODUCTION;

	public bool isPowerTab => tabIndex == POWER;

	public bool isResearchTab => tabIndex == RESEARCH;

	public bool isDysonTab => tabIndex == DYSON;

	public bool isAchievementTab;

	public bool isPerformanceTab;

	public bool isPropertyTab;

	public int lastSortMethod;

	public int lastTimeLevel;

	public int lastAstroFilter;

	public int detailLv;

	/// <summary>
	/// ALL_GALAXY and LOCAL_PLANET are astroFilter values. FAVORITE_* are bit values for
	/// favoriteMask, which is why the third is 4 rather than 3.
	/// </summary>
	public const int ALL_GALAXY = -1;

	public const int LOCAL_PLANET = 0;

	public const int FAVORITE_1 = 1;

	public const int FAVORITE_2 = 2;

	public const int FAVORITE_3 = 4;

	/// <summary>
	/// Tab indices used by tabIndex and by the tab buttons' data. Tabs 0–4 sit on the vertical
	/// strip and tabs 5–7 on the horizontal one.
	/// </summary>
	public const int MILESTONE = 0;

	public const int PRODUCTION = 1;

	public const int POWER = 2;

	public const int RESEARCH = 3;

	public const int DYSON = 4;

	public const int ACHIEVEMENT = 5;

	public const int PERFORMANCE = 6;

	public const int PROPERTY = 7;

	/// <summary>
	/// These match the first three items of productSortBox (see SortBoxToValue).
	/// </summary>
	public const int SORT_DEFAULT = 0;

	public const int SORT_DESC = 1;

	public const int SORT_ASC = 2;

	/// <summary>
	/// Used directly as timeBox.ItemIndex and passed to ProductionStatistics. LEVEL_TOTAL equals
	/// the number of levels listed above it.
	/// </summary>
	public const int ONE_MIN = 0;

	public const int TEN_MIN = 1;

	public const int ONE_H = 2;

	public const int TEN_H = 3;

	public const int HUNDRED_H = 4;

	public const int LEVEL_TOTAL = 5;

	/// <summary>
	/// True only for tabs 1–4. These are the tabs that compute per-factory statistics and own time
	/// and astro boxes.
	/// </summary>
	public bool isStatisticsTab
	{
		get
		{
			if (!isProductionTab && !isPowerTab && !isResearchTab)
			{
				return isDysonTab;
			}
			return true;
		}
	}

	/// <summary>
	/// Restores window state at game start. It sanitizes astroFilter and sortMethod, wraps tabIndex
	/// into range, hides every panel and clears every highlight, then shows only the stored tab.
	/// </summary>
	public void OnGameBegin()
	{
		// An out-of-range filter falls back to 1, which selects factory index 1.
		if (astroFilter < ALL_GALAXY || astroFilter > 4)
		{
			astroFilter = 1;
		}
		lastAstroFilter = astroFilter;
		// For example, 9 becomes 1. A negative tabIndex stays negative under %, matches no case
		// below and leaves every panel hidden.
		tabIndex %= 8;
		lastTimeLevel = timeLevel;
		if (sortMethod < SORT_DEFAULT || sortMethod > SORT_ASC)
		{
			sortMethod = SORT_DEFAULT;
		}
		lastSortMethod = sortMethod;
		detailLv = 0;
		// Everything is hidden and unhighlighted first, so the switch below turns on at most one
		// panel and one button.
		productPanel.SetActive(value: false);
		powerPanel.SetActive(value: false);
		researchPanel.SetActive(value: false);
		dysonPanel.SetActive(value: false);
		performancePanel.SetActive(value: false);
		milestonePanelUI.gameObject.SetActive(value: false);
		achievementPanelUI.gameObject.SetActive(value: false);
		propertyPanelUI.gameObject.SetActive(value: false);
		verticalTab.SetActive(value: true);
		horizontalTab.SetActive(value: false);
		verMilUIBtn.highlighted = false;
		verProUIBtn.highlighted = false;
		verPowUIBtn.highlighted = false;
		verResUIBtn.highlighted = false;
		verDysUIBtn.highlighted = false;
		verAchUIBtn.highlighted = false;
		verPrfUIBtn.highlighted = false;
		verPrpUIBtn.highlighted = false;
		horMilUIBtn.highlighted = false;
		horProUIBtn.highlighted = false;
		horPowUIBtn.highlighted = false;
		horResUIBtn.highlighted = false;
		horDysUIBtn.highlighted = false;
		horAchUIBtn.highlighted = false;
		horPrfUIBtn.highlighted = false;
		horPrpUIBtn.highlighted = false;
		// Tabs 0–4 highlight their vertical button. Tabs 5–7 swap to the horizontal strip and
		// highlight its button.
		switch (tabIndex)
		{
		case MILESTONE:
			milestonePanelUI.gameObject.SetActive(value: true);
			verMilUIBtn.highlighted = true;
			break;
		case PRODUCTION:
			productPanel.SetActive(value: true);
			verProUIBtn.highlighted = true;
			break;
		case POWER:
			powerPanel.SetActive(value: true);
			verPowUIBtn.highlighted = true;
			break;
		case RESEARCH:
			researchPanel.SetActive(value: true);
			verResUIBtn.highlighted = true;
			break;
		case DYSON:
			dysonPanel.SetActive(value: true);
			verDysUIBtn.highlighted = true;
			break;
		case ACHIEVEMENT:
			horizontalTab.SetActive(value: true);
			verticalTab.SetActive(value: false);
			achievementPanelUI.gameObject.SetActive(value: true);
			horAchUIBtn.highlighted = true;
			break;
		case PERFORMANCE:
			horizontalTab.SetActive(value: true);
			verticalTab.SetActive(value: false);
			performancePanel.SetActive(value: true);
			horPrfUIBtn.highlighted = true;
			break;
		case PROPERTY:
			horizontalTab.SetActive(value: true);
			verticalTab.SetActive(value: false);
			propertyPanelUI.gameObject.SetActive(value: true);
			horPrpUIBtn.highlighted = true;
			break;
		}
		// Cleared so that tabs without boxes (milestone, achievement, performance, property) leave
		// both null.
		timeBox = null;
		astroBox = null;
		if (isProductionTab)
		{
			// When unassigned, the product boxes are found by name among productSortBox's
			// siblings.
			if (productTimeBox == null)
			{
				productTimeBox = productSortBox.transform.parent.Find("time-box").GetComponent<UIComboBox>();
			}
			timeBox = productTimeBox;
			if (productAstroBox == null)
			{
				productAstroBox = productSortBox.transform.parent.Find("astro-box").GetComponent<UIComboBox>();
			}
			astroBox = productAstroBox;
		}
		if (isPowerTab)
		{
			timeBox = powerTimeBox;
			astroBox = powerAstroBox;
		}
		if (isResearchTab)
		{
			timeBox = researchTimeBox;
			astroBox = researchAstroBox;
		}
		if (isDysonTab)
		{
			timeBox = dysonTimeBox;
			astroBox = dysonAstroBox;
		}
		ValueToSortBox();
		ValueToTimeBox();
		favoriteFilter1.highlighted = ((favoriteMask & FAVORITE_1) == FAVORITE_1);
		favoriteFilter2.highlighted = ((favoriteMask & FAVORITE_2) == FAVORITE_2);
		favoriteFilter3.highlighted = ((favoriteMask & FAVORITE_3) == FAVORITE_3);
		// A normalized y of 1 scrolls the list to its top.
		scrollRect.normalizedPosition = new Vector2(0f, 1f);
		entryList.Clear();
	}

	/// <summary>
	/// Switches to tab _data. It hides every panel, shows the chosen panel and the strip it belongs
	/// to, rebinds timeBox/astroBox, resyncs the combo boxes and snapshots the last* values. Button
	/// highlights are left to TabButtonHighlighted, which this method does not call.
	/// </summary>
	public void OnTabButtonClick(int _data)
	{
		milestonePanelUI.gameObject.SetActive(value: false);
		productPanel.SetActive(value: false);
		powerPanel.SetActive(value: false);
		researchPanel.SetActive(value: false);
		dysonPanel.SetActive(value: false);
		achievementPanelUI.gameObject.SetActive(value: false);
		performancePanel.SetActive(value: false);
		propertyPanelUI.gameObject.SetActive(value: false);
		verticalTab.SetActive(value: true);
		horizontalTab.SetActive(value: false);
		switch (_data)
		{
		case MILESTONE:
			milestonePanelUI.gameObject.SetActive(value: true);
			break;
		case PRODUCTION:
			productPanel.SetActive(value: true);
			break;
		case POWER:
			powerPanel.SetActive(value: true);
			break;
		case RESEARCH:
			researchPanel.SetActive(value: true);
			break;
		case DYSON:
			dysonPanel.SetActive(value: true);
			break;
		case ACHIEVEMENT:
			verticalTab.SetActive(value: false);
			horizontalTab.SetActive(value: true);
			achievementPanelUI.gameObject.SetActive(value: true);
			break;
		case PERFORMANCE:
			verticalTab.SetActive(value: false);
			horizontalTab.SetActive(value: true);
			performancePanel.SetActive(value: true);
			break;
		case PROPERTY:
			verticalTab.SetActive(value: false);
			horizontalTab.SetActive(value: true);
			propertyPanelUI.gameObject.SetActive(value: true);
			break;
		}
		// Drops any fourth sort item that ValueToSortBox appended for a non-default sort, leaving
		// the three base items.
		while (productSortBox.Items.Count > 3)
		{
			productSortBox.RemoveItem(3);
		}
		// Nulling the product boxes makes the Find lookups below run again on every tab click.
		productTimeBox = null;
		productAstroBox = null;
		timeBox = null;
		astroBox = null;
		// Must be set before the isXTab checks below, because they read tabIndex.
		tabIndex = _data;
		if (isProductionTab)
		{
			if (productTimeBox == null)
			{
				productTimeBox = productSortBox.transform.parent.Find("time-box").GetComponent<UIComboBox>();
			}
			timeBox = productTimeBox;
			if (productAstroBox == null)
			{
				productAstroBox = productSortBox.transform.parent.Find("astro-box").GetComponent<UIComboBox>();
			}
			astroBox = productAstroBox;
		}
		if (isPowerTab)
		{
			timeBox = powerTimeBox;
			astroBox = powerAstroBox;
		}
		if (isResearchTab)
		{
			timeBox = researchTimeBox;
			astroBox = researchAstroBox;
		}
		if (isDysonTab)
		{
			timeBox = dysonTimeBox;
			astroBox = dysonAstroBox;
		}
		ValueToSortBox();
		ValueToTimeBox();
		// Shows the first sort item, while sortMethod keeps whatever value it had.
		productSortBox.ItemIndex = 0;
		lastSortMethod = sortMethod;
		lastTimeLevel = timeLevel;
		lastAstroFilter = astroFilter;
		detailLv = 0;
		// Rebuilds the planet list of the new tab's astro box, or does nothing when the tab has
		// none.
		RefreshAstroBox();
	}

	/// <summary>
	/// Lights exactly the button in each strip that matches tabIndex, so it is run after tabIndex
	/// changes.
	/// </summary>
	public void TabButtonHighlighted()
	{
		verMilUIBtn.highlighted = (tabIndex == MILESTONE);
		verProUIBtn.highlighted = (tabIndex == PRODUCTION);
		verPowUIBtn.highlighted = (tabIndex == POWER);
		verResUIBtn.highlighted = (tabIndex == RESEARCH);
		verDysUIBtn.highlighted = (tabIndex == DYSON);
		verAchUIBtn.highlighted = (tabIndex == ACHIEVEMENT);
		verPrfUIBtn.highlighted = (tabIndex == PERFORMANCE);
		verPrpUIBtn.highlighted = (tabIndex == PROPERTY);
		horMilUIBtn.highlighted = (tabIndex == MILESTONE);
		horProUIBtn.highlighted = (tabIndex == PRODUCTION);
		horPowUIBtn.highlighted = (tabIndex == POWER);
		horResUIBtn.highlighted = (tabIndex == RESEARCH);
		horDysUIBtn.highlighted = (tabIndex == DYSON);
		horAchUIBtn.highlighted = (tabIndex == ACHIEVEMENT);
		horPrfUIBtn.highlighted = (tabIndex == PERFORMANCE);
		horPrpUIBtn.highlighted = (tabIndex == PROPERTY);
	}

	/// <summary>
	/// Shows the one panel matching tabIndex without touching the tab strips.
	/// </summary>
	public void TabPanelActive()
	{
		milestonePanelUI.gameObject.SetActive(tabIndex == MILESTONE);
		productPanel.SetActive(tabIndex == PRODUCTION);
		powerPanel.SetActive(tabIndex == POWER);
		researchPanel.SetActive(tabIndex == RESEARCH);
		dysonPanel.SetActive(tabIndex == DYSON);
		achievementPanelUI.gameObject.SetActive(tabIndex == ACHIEVEMENT);
		performancePanel.SetActive(tabIndex == PERFORMANCE);
		propertyPanelUI.gameObject.SetActive(tabIndex == PROPERTY);
	}

	/// <summary>
	/// _data 0, 1 or 2 flips FAVORITE_1, FAVORITE_2 or FAVORITE_3 respectively. Clicking the same
	/// button twice restores the mask.
	/// </summary>
	public void OnFavoriteButtonClick(int _data)
	{
		favoriteMask ^= 1 << _data;
		FavoriteButtonHighlighted();
	}

	public void FavoriteButtonHighlighted()
	{
		favoriteFilter1.highlighted = ((favoriteMask & FAVORITE_1) == FAVORITE_1);
		favoriteFilter2.highlighted = ((favoriteMask & FAVORITE_2) == FAVORITE_2);
		favoriteFilter3.highlighted = ((favoriteMask & FAVORITE_3) == FAVORITE_3);
	}

	/// <summary>
	/// productSortBox holds three fixed items. A descending or ascending sortMethod appends one
	/// translated label as a fourth item, and the default trims back to three. The loops only add
	/// while the count is at most 3, so at most one label is added.
	/// </summary>
	public void ValueToSortBox()
	{
		if (sortMethod == SORT_DEFAULT)
		{
			while (productSortBox.Items.Count > 3)
			{
				productSortBox.RemoveItem(3);
			}
		}
		else if (sortMethod == SORT_DESC)
		{
			while (productSortBox.Items.Count <= 3)
			{
				productSortBox.AddItem("Online Descending".Translate());
			}
		}
		else if (sortMethod == SORT_ASC)
		{
			while (productSortBox.Items.Count <= 3)
			{
				productSortBox.AddItem("Online Ascending".Translate());
			}
		}
	}

	/// <summary>
	/// Items 0–2 map directly to SORT_DEFAULT, SORT_DESC and SORT_ASC. Selecting the appended
	/// fourth item (index 3) keeps the current sortMethod.
	/// </summary>
	public void SortBoxToValue()
	{
		sortMethod = (productSortBox.ItemIndex < 3) ? productSortBox.ItemIndex : sortMethod;
		ValueToSortBox();
	}

	/// <summary>
	/// timeLevel becomes the item index with no range check. Tabs without a time box skip this.
	/// </summary>
	public void ValueToTimeBox()
	{
		if (timeBox == null)
		{
			return;
		}
		timeBox.ItemIndex = timeLevel;
	}

	public void TimeBoxToValue()
	{
		timeLevel = timeBox.ItemIndex;
		ValueToTimeBox();
	}

	/// <summary>
	/// Maps the filter to an item index: -1 gives item 0, LOCAL_PLANET gives the player's planetId,
	/// and a positive filter is used as is. For example, filter 3 selects item 3.
	/// </summary>
	public void ValueToAstroBox()
	{
		astroBox.ItemIndex = ((astroFilter < 0) ? 0 : ((astroFilter == LOCAL_PLANET) ? GameMain.data.mainPlayer.planetId : astroFilter));
	}

	/// <summary>
	/// Item 0 becomes ALL_GALAXY (-1), and any positive item index is copied into astroFilter
	/// whichever branch handles it (item 5 gives 5). The result is then written back to the box.
	/// </summary>
	public void AstroBoxToValue()
	{
		if (tabIndex != MILESTONE && astroBox.ItemIndex <= 0)
		{
			astroFilter = astroBox.ItemIndex - 1;
		}
		else if (astroBox.ItemIndex <= 0)
		{
			astroFilter = astroBox.ItemIndex - 1;
		}
		else if (astroBox.ItemIndex == 5)
		{
			astroFilter = astroBox.ItemIndex;
		}
		else if (astroBox.ItemIndex >= 3)
		{
			astroFilter = astroBox.ItemIndex;
		}
		else
		{
			astroFilter = astroBox.ItemIndex;
		}
		ValueToAstroBox();
	}

	/// <summary>
	/// Keeps only item 0, then appends a "&lt;star name&gt; Local" item for each factory from index
	/// 1 upward. Factories that are null or whose star has no translated name get no item.
	/// </summary>
	public void RefreshAstroBox()
	{
		if (astroBox == null)
		{
			return;
		}
		while (astroBox.Items.Count > 1)
		{
			astroBox.RemoveItem(1);
		}
		for (int i = 1; i < gameData.factoryCount; i++)
		{
			if (gameData.factories[i] != null && glb.memo.translatedStarNames.TryGetValue(gameData.factories[i].planet.star.id, out var value))
			{
				astroBox.AddItem(value + " " + "Local".Translate());
			}
		}
	}

	public void RefreshAll()
	{
		RefreshAstroBox();
		entryList.Clear();
	}

	/// <summary>
	/// Stores the factory index and references to its product and power pools in slot
	/// statGroupCursor. It allocates 32 slots on first use and doubles the array when full (32, 64,
	/// 128). It does not advance the cursor; ComputeDisplayEntries does that.
	/// </summary>
	public void AddStatGroup(int _factoryIndex)
	{
		if (factoryStatGroup == null || factoryStatGroup.Length == 0)
		{
			factoryStatGroup = new UIFactoryStatGroup[32];
		}
		else if (statGroupCursor >= factoryStatGroup.Length)
		{
			UIFactoryStatGroup[] destinationArray = new UIFactoryStatGroup[factoryStatGroup.Length << 1];
			Array.Copy(factoryStatGroup, 0, destinationArray, 0, factoryStatGroup.Length);
			factoryStatGroup = destinationArray;
		}
		factoryStatGroup[statGroupCursor].factoryIndex = _factoryIndex;
		factoryStatGroup[statGroupCursor].productPool = productionStat.factoryStatPool[_factoryIndex].productPool;
		factoryStatGroup[statGroupCursor].powerPool = productionStat.factoryStatPool[_factoryIndex].powerPool;
	}

	/// <summary>
	/// Rebuilds the groups from slot 0. It visits factory indices from 1 upward, keeps factories
	/// that pass the filter and exist, fills the tab's figures, then passes the first
	/// statGroupCursor groups to entryList.
	/// </summary>
	public void ComputeDisplayEntries()
	{
		statGroupCursor = 0;
		for (int i = 1; i < gameData.factoryCount; i++)
		{
			// Factory i passes when the filter is -1, equals i, or is 0 and i is the player's
			// planetId. For example, filter 0 with planetId 3 keeps only factory 3.
			if ((astroFilter == ALL_GALAXY || i == astroFilter || (astroFilter == LOCAL_PLANET && i == GameMain.data.mainPlayer.planetId)) && gameData.factories[i] != null)
			{
				AddStatGroup(i);
				long factoryIndex = i;
				if (isProductionTab)
				{
					productionStat.CalculateProductionPerSecond(timeLevel, factoryStatGroup[statGroupCursor].productPool, ref factoryStatGroup[statGroupCursor].productCursor);
					factoryStatGroup[statGroupCursor].productIds = productionStat.productIds;
				}
				else if (isPowerTab)
				{
					productionStat.CalculatePowerConsumptionPerSecond(timeLevel, factoryStatGroup[statGroupCursor].powerPool, ref factoryStatGroup[statGroupCursor].energyConsumption, factoryIndex);
				}
				else if (isResearchTab)
				{
					productionStat.CalculateElectronProduction(timeLevel, factoryStatGroup[statGroupCursor].powerPool, ref factoryStatGroup[statGroupCursor].energyConsumption);
				}
				else if (isDysonTab)
				{
					// On the Dyson tab the loop stops at the first passing factory without
					// counting it, so statGroupCursor stays 0.
					break;
				}
				statGroupCursor++;
				// Reaching the player's own factory under a specific filter rewrites the filter to
				// LOCAL_PLANET. Later iterations and ComputeValues then see 0; for example, filter
				// 3 with planetId 3 becomes 0 after factory 3.
				if (astroFilter != ALL_GALAXY && factoryIndex == GameMain.data.mainPlayer.planetId)
				{
					astroFilter = LOCAL_PLANET;
				}
			}
		}
		entriesLen = entryList.ComputeValues(factoryStatGroup, statGroupCursor, astroFilter, tabIndex, timeLevel, sortMethod, favoriteMask);
		lastBeginIndex = -1;
	}

	/// <summary>
	/// Fills targetDetail[1..lvlen-5] as a running total that counts down from targetDetail[0].
	/// Each step subtracts a detail entry, starting at index lvlen-5-cur and moving downward, then
	/// zeroes slots lvlen-4 and lvlen-3. Example: lvlen 8, cur 1, target[0]=10, detail {1,2,3}
	/// gives target[1]=10-3=7, target[2]=7-2=5, target[3]=5-1=4, and target[4]=target[5]=0. The
	/// last read is detail[1-cur].
	/// </summary>
	public void ComputeFirstHalfDetail(int lastCursor, int lvlen, int cur, int[] detail, long[] targetDetail)
	{
		long total = targetDetail[0];
		for (int i = 0; i < lvlen - 4 - 1; i++)
		{
			total = (targetDetail[i + 1] = total - detail[lvlen - 4 - i - cur - 1]);
		}
		targetDetail[lvlen - 4] = 0L;
		targetDetail[lvlen - 3] = 0L;
	}

	/// <summary>
	/// Same arithmetic as the int overload, for long detail arrays.
	/// </summary>
	public void ComputeFirstHalfDetail(int lastCursor, int lvlen, int cur, long[] detail, long[] targetDetail)
	{
		long total = targetDetail[0];
		for (int i = 0; i < lvlen - 4 - 1; i++)
		{
			total = (targetDetail[i + 1] = total - detail[lvlen - 4 - i - cur - 1]);
		}
		targetDetail[lvlen - 4] = 0L;
		targetDetail[lvlen - 3] = 0L;
	}

	/// <summary>
	/// Writes prefix sums: targetDetail[i+1] is detail[0]+…+detail[i] for i below lvlen-5-cur, and
	/// slots lvlen-4-cur and lvlen-3-cur are zeroed. targetDetail[0] is not touched. Example: lvlen
	/// 8, cur 1 gives target[1]=d0, target[2]=d0+d1, target[3]=target[4]=0.
	/// </summary>
	public void ComputeSecondHalfDetail(int lastCursor, int lvlen, int cur, int[] detail, long[] targetDetail)
	{
		long total = 0L;
		int i = 0;
		while (i < lvlen - 4 - cur - 1)
		{
			total = (targetDetail[i + 1] = total + detail[i]);
			i++;
		}
		targetDetail[lvlen - 4 - cur] = 0L;
		targetDetail[lvlen - 3 - cur] = 0L;
	}

	/// <summary>
	/// Same arithmetic as the int overload, for long detail arrays.
	/// </summary>
	public void ComputeSecondHalfDetail(int lastCursor, int lvlen, int cur, long[] detail, long[] targetDetail)
	{
		long total = 0L;
		int i = 0;
		while (i < lvlen - 4 - cur - 1)
		{
			total = (targetDetail[i + 1] = total + detail[i]);
			i++;
		}
		targetDetail[lvlen - 4 - cur] = 0L;
		targetDetail[lvlen - 3 - cur] = 0L;
	}

	/// <summary>
	/// Recomputes the entries, then snapshots the inputs. Sensitivity is 20 for exactly 40 entries,
	/// 30 for exactly 80, and 10 for any other count, including 0.
	/// </summary>
	public void OnItemChange()
	{
		lastSortMethod = sortMethod;
		ComputeDisplayEntries();
		scrollRect.scrollSensitivity = entriesLen switch
		{
			0 => 10f, 
			40 => 20f, 
			80 => 30f, 
			_ => 10f, 
		};
		// Taken after ComputeDisplayEntries, so lastAstroFilter records the filter even if it was
		// rewritten to LOCAL_PLANET.
		lastTimeLevel = timeLevel;
		lastAstroFilter = astroFilter;
		detailLv = 0;
	}
}
