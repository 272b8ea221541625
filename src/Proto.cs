/*
 * Base class for every record type kept in a ProtoSet, holding the public Name, ID and SID fields.
 */
using System;
using System.Runtime.CompilerServices;

[Serializable]
public abstract class Proto
{
	public string Name;

	public int ID;

	public string SID;

	private string name_canonicalized;

	private string sid_canonicalized;

	/// <summary>
	/// Reads and writes name_canonicalized, not the public Name field, so setting one leaves the
	/// other unchanged; sid and SID work the same way.
	/// </summary>
	public string name
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return name_canonicalized;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			name_canonicalized = value;
		}
	}

	public string sid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return sid_canonicalized;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			sid_canonicalized = value;
		}
	}
}
