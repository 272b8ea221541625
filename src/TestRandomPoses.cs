/*
 * A Unity test component with double-precision point lists, inspector-set counts, spacing and a
 * step-length range; RandomPoses takes an int seed, and CheckCollision tests one point against a
 * list using a minimum distance.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestRandomPoses : MonoBehaviour
{
	public List<VectorLF3> points;

	public List<VectorLF3> drunk;

	public int targetCnt;

	public int maxCnt;

	public double minDist;

	public double minStepLength;

	public double maxStepLength;

	public double drunkRandom;

	public double flatten;

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void RandomPoses(int seed)
	{
	}

	public bool CheckCollision(List<VectorLF3> pts, VectorLF3 pt, double min_dist)
	{
		return default(bool);
	}
}
