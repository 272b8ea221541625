/*
 * Serializable data for a silo: local position and rotation, the bullet item with its count and
 * inc, charge and cold spends, fire state, boost flag and a needs array.
 */
using UnityEngine;

[System.Serializable]
public struct SiloComponent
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

	public int autoIndex;

	public bool hasNode;

	public bool boost;

	public const int BOOST_SCALE = 10;

	public Vector3 localPos;

	public Quaternion localRot;

	public int[] needs;
}
