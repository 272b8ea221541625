/*
 * Holds a power node's network link, charger flag, per-tick energy figures, stored energy, and
 * reach around powerPoint.
 */
using UnityEngine;

public struct PowerNodeComponent
{
	public int id;

	public int entityId;

	public int networkId;

	public bool isCharger;

	public int workEnergyPerTick;

	public int idleEnergyPerTick;

	public int requiredEnergy;

	public Vector3 powerPoint;

	public float connectDistance;

	public float coverRadius;

	public long energy;
}
