using System.Collections.Generic;
using System.Linq;
using DSP_Battle;

/// <summary>
/// The data of the statistics window's entries. Each entry's data is kept while the list lives, so
/// its favourite marks stay; after ComputeValues the entries to show come first, in their order.
/// </summary>
public class UIProductEntryList
{
	public List<UIProductEntryData> entryDatas = new List<UIProductEntryData>();

	public void Clear()
	{
		entryDatas.Clear();
	}

	/// <summary>
	/// Sums the groups' rates per item (production tab) or per energy figure (power tab: the first
	/// two of the power pool; research tab: the third), keeps those matching favoriteMask (all when
	/// 0), sorts them by sortMethod (default: by ID; descending or ascending: by production) and
	/// returns how many show.
	/// </summary>
	public int ComputeValues(UIStatisticsWindow.UIFactoryStatGroup[] groups, int cursor, int astroFilter, int tabIndex, int timeLevel, int sortMethod, int favoriteMask)
	{
		List<UIProductEntryData> shown = new List<UIProductEntryData>();
		for (int i = 0; i < cursor; i++)
		{
			UIStatisticsWindow.UIFactoryStatGroup group = groups[i];
			if (tabIndex == UIStatisticsWindow.PRODUCTION)
			{
				for (int j = 0; j < group.productCursor; j++)
				{
					ProductStat stat = group.productPool[j];
					Add(shown, stat.itemId, stat.production, stat.consumption, stat.product, stat.consume);
				}
			}
			else if (tabIndex == UIStatisticsWindow.POWER || tabIndex == UIStatisticsWindow.RESEARCH)
			{
				int first = (tabIndex == UIStatisticsWindow.POWER) ? 0 : 2;
				int end = (tabIndex == UIStatisticsWindow.POWER) ? 2 : 3;
				for (int j = first; j < end; j++)
				{
					PowerStat stat = group.powerPool[j];
					Add(shown, j, stat.production, stat.consumption, stat.product, stat.consume);
				}
			}
		}
		if (favoriteMask != 0)
		{
			shown.RemoveAll((UIProductEntryData d) => !d.FavoriteMatch(favoriteMask));
		}
		if (sortMethod == UIStatisticsWindow.SORT_DESC)
		{
			shown = shown.OrderByDescending((UIProductEntryData d) => d.production).ThenBy((UIProductEntryData d) => d.itemId).ToList();
		}
		else if (sortMethod == UIStatisticsWindow.SORT_ASC)
		{
			shown = shown.OrderBy((UIProductEntryData d) => d.production).ThenBy((UIProductEntryData d) => d.itemId).ToList();
		}
		else
		{
			shown = shown.OrderBy((UIProductEntryData d) => d.itemId).ToList();
		}
		entryDatas = shown.Concat(entryDatas.Except(shown)).ToList();
		return shown.Count;
	}

	// Adds one figure's rates to the item's entry; accumulated is the whole count made less the whole count used.
	void Add(List<UIProductEntryData> shown, int itemId, long production, long consumption, long[] product, long[] consume)
	{
		long accumulated = product[UIStatisticsWindow.LEVEL_TOTAL] - consume[UIStatisticsWindow.LEVEL_TOTAL];
		UIProductEntryData data = shown.Find((UIProductEntryData d) => d.itemId == itemId);
		if (data != null)
		{
			data.SetValue(itemId, data.production + production, data.consumption + consumption, data.accumulated + accumulated);
			return;
		}
		data = entryDatas.Find((UIProductEntryData d) => d.itemId == itemId) ?? new UIProductEntryData();
		data.SetValue(itemId, production, consumption, accumulated);
		shown.Add(data);
	}
}
