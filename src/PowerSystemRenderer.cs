/*
 * Field-only holder for power drawing data: CPU arrays of connection and disk records, each paired
 * by name with a ComputeBuffer and a capacity, plus materials and per-network power values.
 */
using System.Collections.Generic;
using UnityEngine;

public class PowerSystemRenderer
{
    /// <summary>
    /// These five flags are static, so setting one changes it for every renderer instance at once.
    /// </summary>
    public static bool forceArcsOff;

    public static bool forceLinesOn;

    public static bool forceDisksOn;

    public static bool forceConsumersOn;

    public static bool powerGraphOn;

    public PowerSystem powerSystem;

    public List<PowerConnRD> connArr;

    public PowerDiskRD[] nodeArr;

    public PowerDiskRD[] consumerArr;

    public PowerDiskRD[] genArr;

    /// <summary>
    /// Each ComputeBuffer holds GPU memory that is freed only when Release is called on it.
    /// </summary>
    public ComputeBuffer connBuffer;

    public ComputeBuffer nodeBuffer;

    public ComputeBuffer consumerBuffer;

    public ComputeBuffer genBuffer;

    public int nodeCursor;

    public int consumerCursor;

    public int genCursor;

    public int connCapacity;

    public int nodeCapacity;

    public int consumerCapacity;

    public int genCapacity;

    public Material connMaterial;

    public Material connMaterial2;

    public Material nodeMaterial;

    public Material consumerMaterial;

    public Material genMaterial;

    public float[] networkPowers;

    public ComputeBuffer networkBuffer;

    public int networkCapacity;
}
