/*
 * Stores one ejector's state as a mutable, Serializable struct: int ids and counters, bullet stock
 * fields, orbit and aiming values in Unity Vector3 and Quaternion types, a needs array, a boost
 * flag and a four-valued target state. Export and Import take a BinaryWriter and a BinaryReader.
 * SetPCState and InternalUpdate take shared pools such as PowerConsumerComponent, AstroData and
 * AnimData arrays as parameters, and InternalUpdate returns a uint.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public struct EjectorComponent
{
    public int id;

    public int entityId;

    public int planetId;

    public int pcId;

    public int direction;

    public int time;

    public bool fired;

    public int chargeSpend;

    public int coldSpend;

    public int bulletId;

    public int bulletCount;

    public int bulletInc;

    public int orbitId;

    public float pivotY;

    public float muzzleY;

    public Vector3 localPosN;

    public float localAlt;

    public Quaternion localRot;

    public Vector3 localDir;

    /// <summary>
    /// Only the array reference sits in the struct, so a copy taken from a pool points at the same
    /// int[] as the stored element, while its scalar fields are separate.
    /// </summary>
    public int[] needs;

    public double targetDist;

    /// <summary>
    /// An unset enum field holds 0, so a default or zeroed ejector reads as None, the first member.
    /// </summary>
    public EjectorComponent.ETargetState targetState;

    public bool boost;

    /// <summary>
    /// A const is compiled into each caller, so changing the 10 here requires rebuilding any code
    /// that reads it.
    /// </summary>
    public const int BOOST_SCALE = 10;

    public enum ETargetState
    {
        None,
        OK,
        Blocked,
        AngleLimit
    }

    public int incLevel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            throw null;
        }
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
    public void SetEmpty()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetOrbit(int _orbitId)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPCState(PowerConsumerComponent[] pcPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetBoost(bool _boost)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint InternalUpdate(float power, DysonSwarm swarm, AstroData[] astroPoses, AnimData[] animPool, int[] consumeRegister)
    {
        throw null;
    }

    /// <summary>
    /// inc is an out byte, so the method must assign it before returning and callers get a value in
    /// 0..255 without initializing it first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int TakeOneBulletUnsafe(out byte inc)
    {
        throw null;
    }
}
