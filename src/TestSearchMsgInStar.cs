/*
 * A Unity test component with a seed, star count, multiplier and CosmicMessageProto array, driven
 * by FixedUpdate on the fixed timestep.
 */
using UnityEngine;

public class TestSearchMsgInStar : MonoBehaviour
{
	public bool searchMsgInStarSystemSeed;

	public int curSeed;

	public int curStarCount;

	public float curMulti;

	public CosmicMessageProto[] protos;

	public void Start()
	{
	}

	public void FixedUpdate()
	{
	}
}
