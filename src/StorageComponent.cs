using System;
using System.Collections.Generic;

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

	/// <summary>
	/// A storage of _size slots, each holding up to _stackSize items.
	/// </summary>
	public StorageComponent(int _size, int _stackSize = 0)
	{
		size = _size;
		grids = new GRID[_size];
		bans = new bool[_size];
		for (int i = 0; i < _size; i++)
		{
			grids[i].stackSize = _stackSize;
		}
	}

	/// <summary>
	/// How many more of itemId the slots can take: the room left in the slots holding it, and the
	/// whole stack size of the empty slots it may go in (no other filter; not banned when useBan).
	/// </summary>
	private int Room(int itemId, bool useBan)
	{
		int room = 0;
		for (int i = 0; i < size; i++)
		{
			if (!(useBan && bans[i]) && (grids[i].itemId == itemId || (grids[i].count == 0 && (grids[i].filter == 0 || grids[i].filter == itemId))))
			{
				room += grids[i].stackSize - grids[i].count;
			}
		}
		return room;
	}

	/// <summary>
	/// Stores count of itemId with their inc, all or none: first in the slots holding the item,
	/// then in the empty ones. Returns false when all were stored (remainInc 0, incSupplement the
	/// inc that went in with them); true when none were, because count is not positive or the room
	/// is short (remainInc the whole inc, incSupplement 0).
	/// </summary>
	public bool AddItem(int itemId, int count, int inc, out int remainInc, out int incSupplement, bool useBan)
	{
		remainInc = inc;
		incSupplement = 0;
		if (itemId <= 0 || count <= 0 || Room(itemId, useBan) < count)
		{
			return true;
		}
		for (int pass = 0; pass < 2; pass++)
		{
			for (int i = 0; i < size && count > 0; i++)
			{
				ref GRID grid = ref grids[i];
				if ((useBan && bans[i]) || (pass == 0 ? grid.itemId != itemId : grid.count > 0 || (grid.filter != 0 && grid.filter != itemId)))
				{
					continue;
				}
				int fit = Math.Min(count, grid.stackSize - grid.count);
				if (fit > 0)
				{
					int fitInc = remainInc * fit / count;
					grid.itemId = itemId;
					grid.count += fit;
					grid.inc += fitInc;
					count -= fit;
					remainInc -= fitInc;
				}
			}
		}
		incSupplement = inc;
		return false;
	}

	/// <summary>
	/// Whether some of count of itemId can be stacked here; count is lowered to what fits.
	/// </summary>
	public bool CanStackEx(int itemId, ref int count, int inc)
	{
		count = Math.Min(count, Room(itemId, false));
		return count > 0;
	}

	/// <summary>
	/// Whether the room for itemId, changed by delta (negative: items about to come in), is still
	/// not short.
	/// </summary>
	public bool NOTE_AddSpace_Delta(int itemId, int delta)
	{
		return Room(itemId, false) + delta >= 0;
	}

	/// <summary>
	/// Takes up to count items, with their share of the inc, out of slot gridIndex and returns how
	/// many were taken; itemId is set to the item taken. An emptied slot keeps its item id.
	/// </summary>
	public int TakeItemFromGrid(int gridIndex, ref int itemId, int count, out int inc)
	{
		ref GRID grid = ref grids[gridIndex];
		inc = 0;
		if (count <= 0 || grid.count <= 0)
		{
			return 0;
		}
		count = Math.Min(count, grid.count);
		inc = grid.inc * count / grid.count;
		grid.count -= count;
		grid.inc -= inc;
		itemId = grid.itemId;
		return count;
	}

	/// <summary>
	/// Merges the stacks of each item up to the slots' stack size and lays them out by item id,
	/// the empty slots last.
	/// </summary>
	public void Sort()
	{
		SortedDictionary<int, GRID> items = new SortedDictionary<int, GRID>();
		for (int i = 0; i < size; i++)
		{
			GRID grid = grids[i];
			if (grid.count > 0)
			{
				if (items.TryGetValue(grid.itemId, out GRID item))
				{
					grid.count += item.count;
					grid.inc += item.inc;
				}
				items[grid.itemId] = grid;
			}
			grids[i].itemId = grids[i].count = grids[i].inc = grids[i].itemEaten = grids[i].itemRot = 0;
		}
		int k = 0;
		foreach (GRID item in items.Values)
		{
			int count = item.count;
			int inc = item.inc;
			while (count > 0 && k < size)
			{
				ref GRID grid = ref grids[k++];
				int fit = Math.Min(count, grid.stackSize);
				if (fit > 0)
				{
					int fitInc = inc * fit / count;
					grid.itemId = item.itemId;
					grid.count = fit;
					grid.inc = fitInc;
					grid.itemEaten = item.itemEaten;
					grid.itemRot = item.itemRot;
					count -= fit;
					inc -= fitInc;
				}
			}
		}
	}
}
