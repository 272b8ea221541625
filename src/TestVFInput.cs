/*
 * A Unity test component with all four per-frame callbacks: FixedUpdate runs zero or more times
 * per frame, then Update, then LateUpdate.
 */
using UnityEngine;

public class TestVFInput : MonoBehaviour
{
	public void Start()
	{
	}

	public void Update()
	{
	}

	public void FixedUpdate()
	{
	}

	public void LateUpdate()
	{
	}
}
