/*
 * Holds one lab's per-instance state and has two update paths, InternalUpdateAssemble and
 * InternalUpdateResearch, each returning a uint, with matching UpdateNeedsAssemble and
 * UpdateNeedsResearch methods. SetFunction receives the researchMode flag together with both a
 * recipe id and a tech id. Per-lab arrays hold requirements, served amounts, products and matrix
 * points, while three static arrays are shared by every lab.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public struct LabComponent
{
    public int id;

    public int entityId;

    public int pcId;

    public int nextLabId;

    public bool replicating;

    public int time;

    public int hashBytes;

    public int extraHashBytes;

    public int extraTime;

    public int extraSpeed;

    public int extraPowerRatio;

    public bool productive;

    public bool forceAccMode;

    public int speed;

    public int speedOverride;

    public bool researchMode;

    public int recipeId;

    public int techId;

    public int timeSpend;

    public int extraTimeSpend;

    /// <summary>
    /// These are array references, so writing an element of requires, served or the other arrays
    /// through a copy taken from a pool also changes the pool's lab. Scalar edits on that copy stay
    /// on the copy.
    /// </summary>
    public int[] requires;

    public int[] requireCounts;

    public int[] served;

    public int[] incServed;

    public int[] needs;

    public int[] products;

    public int[] productCounts;

    public int[] produced;

    public int[] matrixPoints;

    public int[] matrixServed;

    public int[] matrixIncServed;

    /// <summary>
    /// Static, so a single array serves every LabComponent, not one array per lab.
    /// </summary>
    public static int[] matrixIds;

    public static float[] matrixShaderStates;

    public static int[] techShaderStates;

    public bool matrixMode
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
    public void SetFunction(bool _researchMode, int _recpId, int _techId, SignData[] _signPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPCState(PowerConsumerComponent[] pcPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateNeedsAssemble()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateNeedsResearch()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateOutputToNext(LabComponent[] labPool)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint InternalUpdateAssemble(float power, int[] productRegister, int[] consumeRegister)
    {
        throw null;
    }

    /// <summary>
    /// ts, techHashedThisFrame, uMatrixPoint and hashRegister are passed by ref, so writes land in
    /// the caller's variables, and the TechState struct is not copied on the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint InternalUpdateResearch(float power, float speed, int[] consumeRegister, ref TechState ts, ref int techHashedThisFrame, ref long uMatrixPoint, ref long hashRegister)
    {
        throw null;
    }

    /// <summary>
    /// n and m are ref, so the caller's variables may hold new values after the call, while p is
    /// passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int split_inc(ref int n, ref int m, int p)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int split_inc_level(ref int n, ref int m, int p)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckOldVersionProductive()
    {
        throw null;
    }

    /// <summary>
    /// A static constructor runs at most once, triggered by the first reference to a static member
    /// of LabComponent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static LabComponent()
    {
        throw null;
    }
}
