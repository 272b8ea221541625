using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ProtoSet<T> : ProtoTable, ISerializationCallbackReceiver where T : Proto
{
	public T[] dataArray;

	/// <summary>
	/// Unity does not serialize Dictionary fields, so dataIndices is not restored along with
	/// dataArray. It has to be filled in code after loading.
	/// </summary>
	public Dictionary<int, int> dataIndices;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Init(int length)
	{
	}

	/// <summary>
	/// This is typed as Proto to match ProtoTable. Select returns T without a cast.
	/// </summary>
	public override Proto this[int index]
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public override int Length
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0;
		}
	}

	/// <summary>
	/// Unity calls these before serializing this set and after deserializing it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void OnBeforeSerialize()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void OnAfterDeserialize()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public T Select(int id)
	{
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Exist(int id)
	{
        return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ProtoSet()
	{
	}
}
