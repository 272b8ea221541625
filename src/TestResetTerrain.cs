/*
 * A Unity test component with one inspector bool, resetTerrain, plus Start and Update callbacks.
 */
using UnityEngine;

public class TestResetTerrain : MonoBehaviour
{
	public bool resetTerrain;

	public void Start()
	{
	}

	public void Update()
	{
	}
}
