/*
 * Dispenser test panel. It selects a dispenser by id and cursor over a component array. It lists
 * supply-demand pairs for dispensers and for player delivery package grids, the latter with
 * offsets and a count, plus an item, need-count and filter query.
 */
using UnityEngine;

public class TestDispenserComp : MonoBehaviour
{
    public int dispenserId;

    public DispenserComponent[] dispensers;

    public int dispenserCursor;

    public DispenserComponent showDispenser;

    public bool showId;

    /// <summary>
    /// The headers read: Dispenser matching, then PlayerDeliveryPackage matching.
    /// </summary>
    [Header("Dispenser匹配")]
    public int pairCount;

    public SupplyDemandPair[] pairs;

    [Header("PlayerDeliveryPackage匹配")]
    public SupplyDemandPair[] gridsPairs;

    /// <summary>
    /// gridsPairOffsets and gridsPairCount sit beside gridsPairs.
    /// </summary>
    public int[] gridsPairOffsets;

    public int gridsPairCount;

    public int itemId;

    public int needCount;

    public int filter;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnGUI()
    {
    }
}
