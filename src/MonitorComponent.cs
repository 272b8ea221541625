/*
 * Holds one monitor's state: the watched belt and offset, a speaker link, a target byte count over
 * a tick period, sampling buffers and running totals, pass and fail color and operator bytes,
 * alarm and system warning settings, a cargo filter and a spawn accumulator. Each setter takes one
 * setting, except SetTargetBelt, which takes a belt id and an offset together. GetLogicState
 * returns a three-valued result. InternalUpdate takes traffic, a sandbox flag, and the entity,
 * speaker and anim pools. Three read-only properties report the current period, bytes per tick and
 * prewarm state.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public struct MonitorComponent
{
    public int id;

    public int entityId;

    public int pcId;

    public int speakerId;

    public int targetBeltId;

    /// <summary>
    /// sbyte holds -128..127, but SetTargetBelt takes an int _offset, so only values in that range
    /// fit this field unchanged.
    /// </summary>
    public sbyte offset;

    public const int kOffsetRange = 5;

    public int targetCargoBytes;

    /// <summary>
    /// ushort holds 0..65535, which covers kMaxPeriodTickCount (3600). SetPeriodTickCount takes an
    /// int, so inputs above 65535 do not fit this field as given.
    /// </summary>
    public ushort periodTickCount;

    public ushort prewarmSampleTick;

    public int lastCargoId;

    public int formerCargoId;

    public int lastCargoOffset;

    public byte lastCargoStack;

    /// <summary>
    /// Both buffers are array references, so writing elements through a copy of the struct changes
    /// the stored monitor's buffers as well.
    /// </summary>
    public sbyte[] cargoBytesArray;

    public int[] periodCargoBytesArray;

    public int totalCargoBytes;

    public int cargoFlow;

    public const int kMaxPeriodTickCount = 3600;

    public byte passOperator;

    public byte passColorId;

    public byte failColorId;

    public byte alarmMode;

    public int cargoFilter;

    public bool isSpeakerAlarming;

    public int systemWarningMode;

    public int systemWarningSignalId;

    public bool isSystemAlarming;

    public byte spawnItemOperator;

    /// <summary>
    /// A double, so fractional amounts can build up across calls without the truncation an int
    /// would impose.
    /// </summary>
    public double spawnItemAccumulator;

    /// <summary>
    /// None is 0, Fail is 1 and Pass is 2, so a zeroed field reads as None.
    /// </summary>
    public enum ELogicState
    {
        None,
        Fail,
        Pass
    }

    public int curPeriodTickCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            throw null;
        }
    }

    public float perTickCargoBytes
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            throw null;
        }
    }

    public bool isPrewarm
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
    public void SetPassColorId(byte _colorId)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetFailColorId(byte _colorId)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPassOperator(byte _operator)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSpawnOperator(byte _operator)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMonitorMode(byte _mode)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSystemWarningMode(int _mode)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSystemWarningSignalId(int _signalId)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCargoFilter(int _filter)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTargetBelt(int _beltId, int _offset)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTargetCargoBytes(int _targetCargoBytes)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPeriodTickCount(int _periodTickCount)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetSpawnAccum()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetCargoSpeed()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MonitorComponent.ELogicState GetLogicState()
    {
        throw null;
    }

    /// <summary>
    /// cargo, cargoId and offset are out parameters, so each must be assigned before the method
    /// returns, and callers do not need to initialize them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GetCargoAtIndexByFilter(int filter, CargoPath path, int index, out Cargo cargo, out int cargoId, out int offset)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Alarming(CargoTraffic _traffic, int _mode)
    {
        throw null;
    }

    /// <summary>
    /// The pools arrive as array references, so any element this method writes is visible in the
    /// caller's arrays, while sandbox is a plain bool copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InternalUpdate(CargoTraffic _traffic, bool sandbox, EntityData[] _entityPool, SpeakerComponent[] _speakerPool, AnimData[] _animPool)
    {
        throw null;
    }
}
