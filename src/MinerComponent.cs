/*
 * Keeps one miner's state: type, speed and timing, the insert target, work state, a vein id array
 * with its count and current index, product fields, vein amount totals and a uint seed. The vein
 * array is handled by InitVeinArray, ArrangeVeinArray and RemoveVeinFromArray, and
 * GetMinimumVeinAmount and GetTotalVeinAmount read a VeinData pool. InternalUpdate takes mining
 * rate, speed and a product register and returns a uint.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public struct MinerComponent
{
    public int id;

    public int entityId;

    public int pcId;

    public EMinerType type;

    public int speed;

    public float speedDamper;

    public int time;

    public int period;

    public int insertTarget;

    public EWorkState workstate;

    public int[] veins;

    public int veinCount;

    public int currentVeinIndex;

    public int minimumVeinAmount;

    public int productId;

    public int productCount;

    /// <summary>
    /// Stored as a long, so this total can exceed int.MaxValue (2147483647).
    /// </summary>
    public long totalVeinAmount;

    public uint seed;

    public const int kMaxStack = 50;

    public const float kFanDot = 0.73f;

    public const float kFanRadius = 7.75f;

    public const float kMaxHeightShiftAllow = 2f;

    /// <summary>
    /// This value and kOilAmountMultiplier are reciprocals, since 0.401116669 × 2.49304032 ≈
    /// 1.0000000. Scaling by one and then the other returns the starting amount up to float
    /// rounding.
    /// </summary>
    public const float kOilAmountInvMultiplier = 0.401116669f;

    public const float kOilAmountMultiplier = 2.49304032f;

    public const float kMK2FanLength = 7f;

    public const float kMK2FanWidth = 5.5f;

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
    public void InitVeinArray(int vcnt)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ArrangeVeinArray()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveVeinFromArray(int index)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPCState(PowerConsumerComponent[] pcPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DetermineState()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GetMinimumVeinAmount(PlanetFactory factory, VeinData[] veinPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GetTotalVeinAmount(VeinData[] veinPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint InternalUpdate(PlanetFactory factory, VeinData[] veinPool, float power, float miningRate, float miningSpeed, int[] productRegister)
    {
        throw null;
    }

    /// <summary>
    /// A default or zeroed MinerComponent leaves this at 0.
    /// </summary>
    public int storageIndex;

    /// <summary>
    /// Looks over the veins under the miner again, from the first one.
    /// </summary>
    public void QueryGroundVeins()
    {
        // Only the index changes, and veins, veinCount and totalVeinAmount keep their values. If
        // this is called on a copy taken from an array, the stored element is not reset.
        this.currentVeinIndex = 0;
    }
}
