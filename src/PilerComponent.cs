/*
 * Keeps one piler's state: two cached cargo slots, each with a stack byte, an inc byte and a short
 * item id, a cooldown tick, input and output belt ids, a time spend, a belt speed value and a
 * PilerState. InternalUpdate takes traffic and the AnimData pool, returns a uint and reports
 * powerRatio through an out float.
 */
using System.IO;
using System.Runtime.CompilerServices;

public struct PilerComponent
{
    public byte cacheCargoStack1;

    public byte cacheCargoInc1;

    public byte cacheCargoStack2;

    public byte cacheCargoInc2;

    /// <summary>
    /// A byte, so this tick value is limited to 0..255.
    /// </summary>
    public byte cacheCdTick;

    public short cacheItemId1;

    public short cacheItemId2;

    public int id;

    public int entityId;

    public int pcId;

    public PilerState pilerState;

    public int inputBeltId;

    public int outputBeltId;

    public int timeSpend;

    public int slowlyBeltSpeed;

    /// <summary>
    /// Static, so every piler reads this one array. The static constructor runs at most once, on
    /// the first reference to a static member.
    /// </summary>
    public static byte[] cacheCdTickArray;

    public bool isWorkForward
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
    public void SetPCState(PowerConsumerComponent[] pcPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint InternalUpdate(CargoTraffic _traffic, AnimData[] _animPool, out float powerRatio)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static PilerComponent()
    {
        throw null;
    }
}
