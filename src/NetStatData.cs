/// <summary>
/// Read-only indexer returning itemNet[itemId]; an id outside the array throws
/// IndexOutOfRangeException.
/// </summary>
public class NetStatData
{
	public long[] itemNet;

	public long this[int itemId]
	{
		get
		{
			return itemNet[itemId];
		}
	}
}
