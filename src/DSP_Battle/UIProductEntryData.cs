/*
 * Plain data for one product row: item id, production, consumption and accumulated totals, a
 * favorite bit mask and the sample array the row graphs.
 */
namespace DSP_Battle
{
	public class UIProductEntryData
	{
		public void Free()
		{
		}

		/// <summary>
		/// Overwrites the four totals but leaves favoriteMask and detail untouched.
		/// </summary>
		public void SetValue(int _itemId, long _production, long _consumption, long _accumulated)
		{
			this.itemId = _itemId;
			this.production = _production;
			this.consumption = _consumption;
			this.accumulated = _accumulated;
		}

		/// <summary>
		/// True when the two masks share any bit.
		/// </summary>
		public bool FavoriteMatch(int otherFavoriteMask)
		{
			return (this.favoriteMask & otherFavoriteMask) > 0;
		}
		public int itemId;

		public long production;

		public long consumption;

		public long accumulated;

		public int favoriteMask;

		public long[] detail;
	}
}
