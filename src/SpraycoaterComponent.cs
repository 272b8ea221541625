/*
 * Holds a spraycoater's cargo and inc belts, the inc item with its ability, spray times, counts
 * and capacity, and the cargo belt item.
 */
using UnityEngine;

public struct SpraycoaterComponent
{
	public int id;

	public int entityId;

	public int pcId;

	public int cargoBeltId;

	public int incBeltId;

	public int incItemId;

	public int incAbility;

	public int incSprayTimes;

	public int incCount;

	public int extraIncCount;

	public int incCapacity;

	public int sprayTime;

	public int cargoBeltItemId;
}
