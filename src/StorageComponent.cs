public class StorageComponent
{
	public struct GRID
	{
		public int itemId;

		public int filter;

		public int count;

		public int inc;

		public int stackSize;

		public bool stackSizeModified;

		public int itemEaten;

		public int itemRot;
	}

	public int size;

	public GRID[] grids;

	public bool[] bans;

	public EPriorityEntrance currentPriorityEntrance;

	public StorageComponent(int _size)
	{
		size = _size;
		grids = new GRID[_size];
		bans = new bool[_size];
	}

	public bool AddItem(int itemId, int count, int inc, out int remainInc, out int incSupplement, bool useBan)
	{
		throw new System.NotImplementedException();
	}

	public bool CanStackEx(int itemId, ref int count, int inc)
	{
		throw new System.NotImplementedException();
	}

	public bool NOTE_AddSpace_Delta(int itemId, int delta)
	{
		throw new System.NotImplementedException();
	}

	public int TakeItemFromGrid(int gridIndex, ref int itemId, int count, out int inc)
	{
		throw new System.NotImplementedException();
	}

	public void Sort()
	{
		throw new System.NotImplementedException();
	}
}
