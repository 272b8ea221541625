/*
 * Field-only record of one power network: lists of member indices grouped by role, 64-bit energy
 * totals and two ratio values; it declares no methods.
 */
using System.Collections.Generic;

public class PowerNetwork
{
    public int id;

    public List<PowerNetworkStructures.Node> nodes;

    public List<int> consumers;

    public List<int> generators;

    public List<int> accumulators;

    public List<int> exchangers;

    public long energyRequired;

    public long energyServed;

    public long energyCapacity;

    public long energyAccumulated;

    public long energyExchanged;

    public long energyStored;

    public double consumerRatio;

    public double generaterRatio;

    /// <summary>
    /// Static, so every PowerNetwork shares this single dictionary, and it is null until assigned.
    /// </summary>
    public static Dictionary<int, int> _loading_tmp;

    public PowerGenerationStat statistics;

    public PowerGenerationStat candidateStat;
}
