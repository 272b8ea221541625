/*
 * Inspector snapshot of one factory object. It holds top-level id, prototype, connection, position
 * and rotation strings, plus one serializable struct for each kind of building.
 */
using System;
using UnityEngine;

public class DebugFactoryData : MonoBehaviour
{
    /// <summary>
    /// [Serializable] lets Unity serialize this struct, so the belt field shows as a nested foldout
    /// in the inspector.
    /// </summary>
    [Serializable]
    public struct BeltInfos
    {
        public int id;

        /// <summary>
        /// The belt's neighbour and path links are held as strings rather than integer ids.
        /// </summary>
        public string output;

        public string back;

        public string left;

        public string right;

        public string path;
    }

    [Serializable]
    public struct InserterInfo
    {
        public int id;

        public int insertTarget;

        public int insertOffset;

        public int pickTarget;

        public int pickOffset;
    }

    /// <summary>
    /// Groups the storage's chain links (previous, next, bottom, top) with its search and fill
    /// cursors; ok and bans sit alongside them.
    /// </summary>
    [Serializable]
    public struct StorageConnInfos
    {
        public int id;

        public int previous;

        public int next;

        public int bottom;

        public int top;

        public bool ok;

        public int bans;

        public int searchStart;

        public int lastFullItem;

        public int lastEmptyItem;
    }

    [Serializable]
    public struct SplitterInfo
    {
        public int id;

        public int topId;

        public int bottomId;
    }

    [Serializable]
    public struct StationInfos
    {
        public int id;

        public int gid;
    }

    /// <summary>
    /// The fluid input values are floats, so averages such as fluidInputStackAve can hold
    /// fractions.
    /// </summary>
    [Serializable]
    public struct FractionatorInfos
    {
        public int id;

        public float fluidInputCount;

        public float fluidInputCargoCount;

        public float fluidInputStackAve;
    }

    public int objectId;

    public string proto;

    /// <summary>
    /// Holds one string for each connection slot; the array length sets how many slots the
    /// inspector lists.
    /// </summary>
    public string[] conns;

    public string pos;

    public string rot;

    public string euler;

    public BeltInfos belt;

    public InserterInfo inserter;

    public StorageConnInfos storage;

    public SplitterInfo splitter;

    public StationInfos station;

    public FractionatorInfos fractionator;

    /// <summary>
    /// Flag shown beside the needs array, which carries one int for each need entry.
    /// </summary>
    public bool hasNeeds;

    public int[] needs;

    public int warningId;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
