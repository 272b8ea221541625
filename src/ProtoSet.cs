/*
 * Keeps records of one Proto type in dataArray, and maps each record's ID to its array position in
 * dataIndices. Select and Exist look records up by ID, while the indexer works by position. The
 * map is filled by OnAfterDeserialize, not by Init or the indexer setter.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ProtoSet<T> : ProtoTable, ISerializationCallbackReceiver where T : Proto
{
	public T[] dataArray;

	public Dictionary<int, int> dataIndices;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Init(int length)
	{
		dataArray = new T[length];
		dataIndices = new Dictionary<int, int>();
	}

	public override Proto this[int index]
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return dataArray[index];
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The cast throws InvalidCastException when value is not a T; writing here does not
			// update dataIndices.
			dataArray[index] = (T)value;
		}
	}

	public override int Length
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (dataArray == null) ? 0 : dataArray.Length;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void OnBeforeSerialize()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void OnAfterDeserialize()
	{
		dataIndices = new Dictionary<int, int>();
		if (dataArray == null)
		{
			return;
		}
		// For IDs {1101, 1102} this builds {1101: 0, 1102: 1}; a repeated ID keeps the later
		// position, and every element must be non-null for its ID to be read.
		for (int i = 0; i < dataArray.Length; i++)
		{
			dataIndices[dataArray[i].ID] = i;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public T Select(int id)
	{
		// Returns null both when no map exists and for an unknown ID, so callers cannot tell those
		// two cases apart.
		if (dataIndices == null || !dataIndices.TryGetValue(id, out int index))
		{
			return null;
		}
		return dataArray[index];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Exist(int id)
	{
		return dataIndices != null && dataIndices.ContainsKey(id);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ProtoSet()
	{
	}
}
