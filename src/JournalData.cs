/*
 * Holds one journal entry as a pattern id plus a long[] of parameters. Because it is a class,
 * assigning it shares one object, while Clone returns a JournalData.
 */
using System.IO;
using System.Runtime.CompilerServices;

public class JournalData
{
    public int patternId;

    public long[] parameters;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(JournalPatternProto proto)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Free()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public JournalData Clone()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCapacity(int newCapacity)
    {
        throw null;
    }

    /// <summary>
    /// An int argument, as in Set(i, 5), binds to this long overload, because int-to-long is the
    /// better conversion than int-to-double. A float argument goes to the double overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Set(int index, long value)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Set(int index, double value)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Translate(GameData data)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Import(BinaryReader r)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Export(BinaryWriter w)
    {
        throw null;
    }
}
