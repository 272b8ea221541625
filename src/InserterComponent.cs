/*
 * Keeps one inserter's state in a struct: the stage and timing ints, pick and insert targets with
 * short offsets, the held item as id, count and inc, stack fields, a second pose in Vector3 and
 * Quaternion, and an idle tick counter. Export and Import write and read it through binary
 * streams. The two update entry points take the same factory, needs pool and power, and only
 * InternalUpdate also takes the AnimData pool.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public struct InserterComponent
{
    public int id;

    public int entityId;

    public int pcId;

    public EInserterStage stage;

    public int speed;

    public int time;

    public int stt;

    public int delay;

    public int pickTarget;

    public int insertTarget;

    public bool careNeeds;

    public bool canStack;

    public short pickOffset;

    public short insertOffset;

    public int filter;

    public int itemId;

    /// <summary>
    /// short holds -32768..32767, so the held count and inc stored here cannot go above 32767.
    /// </summary>
    public short itemCount;

    public short itemInc;

    public int stackCount;

    public int stackSize;

    public Vector3 pos2;

    public Quaternion rot2;

    public short t1;

    public short t2;

    public int idleTick;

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
    public void SetEmpty()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPCState(PowerConsumerComponent[] pcPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InternalOffsetCorrection(EntityData[] entityPool, CargoTraffic traffic, BeltComponent[] beltPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InternalUpdate(PlanetFactory factory, int[][] needsPool, AnimData[] animPool, float power)
    {
        throw null;
    }

    /// <summary>
    /// Unlike InternalUpdate, this variant receives no AnimData array.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InternalUpdateNoAnim(PlanetFactory factory, int[][] needsPool, float power)
    {
        throw null;
    }
}
