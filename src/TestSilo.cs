/*
 * A Unity test component pairing a silo id and SiloComponent with layer and node ids and two set
 * toggles, with Update as its only callback.
 */
using UnityEngine;

public class TestSilo : MonoBehaviour
{
	public int siloId;

	public SiloComponent siloData;

	public int setLayerId;

	public int setNodeId;

	public bool setNode;

	public bool continousSetNode;

	public void Update()
	{
	}
}
