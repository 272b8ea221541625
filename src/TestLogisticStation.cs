/*
 * Inspects the logistics station chosen by stationId, showing its energy, drones, ships, storage
 * and supply-demand pairs under Inspector headers. It also holds inputs and toggles for setting a
 * store slot. Unity calls Start once before the first Update, then Update every frame.
 */
using System.Text;
using UnityEngine;

public class TestLogisticStation : MonoBehaviour
{
	public int stationId = 1;
	public StationComponent stationComp;

	[Header("能量")]
	public string energy;

	[Header("运输机")]
	public int idleDroneCount;
	public int workDroneCount;
	public DroneData[] droneDatas;
	public LocalLogisticOrder[] droneOrders;

	[Header("运输船")]
	public int idleShipCount;
	public int workShipCount;
	public ShipData[] shipDatas;
	public RemoteLogisticOrder[] shipOrders;
	public string shipSlots;

	[Header("仓储")]
	public StationStore[] storage;

	[Header("匹配")]
	public int localPairCount;
	public SupplyDemandPair[] localPairs;
	public int remotePairCount;
	public SupplyDemandPair[] remotePairs;
	
	[Header("设置")]
	public int setStoreIndex;
	public int setItemId = 5001;
	public int setMax;
	public ELogisticStorage setLocalLogic;
	public ELogisticStorage setRemoteLogic;
	
	public bool doSetStore;
	public bool addDrone;
	public bool addShip;

	/// <summary>
	/// Because the StringBuilder is kept as a field, it can be cleared and reused across frames
	/// instead of being allocated again.
	/// </summary>
	public StringBuilder sb;
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
