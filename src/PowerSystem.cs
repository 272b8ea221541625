/*
 * Field-only store of a planet's power components, held in separate pools for generators, nodes,
 * consumers, accumulators, exchangers and networks. Each pool carries the same set of fields: pool
 * array, cursor, capacity, recycle array and recycle cursor. Code that adds to or removes from one
 * pool should update all five of that pool's fields together. The class declares no methods.
 */
using System.Collections.Generic;
using UnityEngine;

public class PowerSystem
{
    /// <summary>
    /// Compile-time constant, so its value is copied into any assembly that reads it.
    /// </summary>
    public const float kOffPower = 0.1f;

    public PlanetData planet;

    public PlanetFactory factory;

    public PowerGeneratorComponent[] genPool;

    public int genCursor;

    public int genCapacity;

    public int[] genRecycle;

    public int genRecycleCursor;

    public PowerNodeComponent[] nodePool;

    public int nodeCursor;

    public int nodeCapacity;

    public int[] nodeRecycle;

    public int nodeRecycleCursor;

    public PowerConsumerComponent[] consumerPool;

    public int consumerCursor;

    public int consumerCapacity;

    public int[] consumerRecycle;

    public int consumerRecycleCursor;

    public PowerAccumulatorComponent[] accPool;

    public int accCursor;

    public int accCapacity;

    public int[] accRecycle;

    public int accRecycleCursor;

    public PowerExchangerComponent[] excPool;

    public int excCursor;

    public int excCapacity;

    public int[] excRecycle;

    public int excRecycleCursor;

    public PowerNetwork[] netPool;

    public int netCursor;

    public int netCapacity;

    public int[] netRecycle;

    public int netRecycleCursor;

    public float[] networkServes;

    public float[] networkGenerates;

    public long[] currentGeneratorCapacities;

    /// <summary>
    /// Static array shared by every PowerSystem instance rather than held per planet.
    /// </summary>
    public static Vector3[] gthDetectionPos;

    public List<int> _tmp_ints;

    public List<PowerNetworkStructures.Node> _tmp_nodes;

    public int[] tmp_state;

    public DysonSphere dysonSphere;

    public Vector3 multithreadPlayerPos;

    public int totalPowerSystemWeight;
}
