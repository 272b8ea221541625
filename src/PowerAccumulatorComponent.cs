/*
 * Stores one accumulator's power figures as long values: per-tick input and output energy, current
 * power, and current and maximum energy, alongside entity, sub and network ids. InputCap and
 * OutputCap return long, and Export and Import move this state through binary streams.
 */
using System.IO;
using System.Runtime.CompilerServices;

public struct PowerAccumulatorComponent
{
    public int id;

    public int entityId;

    public int subId;

    public int networkId;

    public long inputEnergyPerTick;

    public long outputEnergyPerTick;

    public long curPower;

    /// <summary>
    /// A long, so stored energy can go past int.MaxValue (2147483647).
    /// </summary>
    public long curEnergy;

    public long maxEnergy;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetEmpty()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Export(BinaryWriter w)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Import(BinaryReader r)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public long InputCap()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public long OutputCap()
    {
        throw null;
    }
}
