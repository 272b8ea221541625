/*
 * Holds one power consumer's ids, network id, plug position and long energy fields: required,
 * served, and work and idle per tick. Three SetRequiredEnergy overloads take a working flag, a
 * ratio, or a flag with a permillage, and powerRatio is a read-only float.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public struct PowerConsumerComponent
{
    public float powerRatio
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            throw null;
        }
    }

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
    public void SetRequiredEnergy(bool working)
    {
        throw null;
    }

    /// <summary>
    /// A lone int argument, as in SetRequiredEnergy(1), binds to this overload, because int
    /// converts implicitly to double but not to bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetRequiredEnergy(double ratio)
    {
        throw null;
    }

    /// <summary>
    /// permillage is an int passed by value next to the flag. With two arguments, this is the only
    /// overload that matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetRequiredEnergy(bool working, int permillage)
    {
        throw null;
    }

    public int id;

    public int entityId;

    public int networkId;

    public Vector3 plugPos;

    public long requiredEnergy;

    public long servedEnergy;

    public long workEnergyPerTick;

    public long idleEnergyPerTick;

    public int idleCursor;

    public int workCenterId;
}
