public class UIProductEntryList
{
	public void Clear()
	{
		throw new System.NotImplementedException();
	}

	public int ComputeValues(UIStatisticsWindow.UIFactoryStatGroup[] groups, int cursor, int astroFilter, int tabIndex, int timeLevel, int sortMethod, int favoriteMask)
	{
		throw new System.NotImplementedException();
	}
}
