/*
 * A Unity test component with sandbox toggles and a batch-size field; InstantBuild takes its own
 * int batch size.
 */
using UnityEngine;

public class TestSandbox : MonoBehaviour
{
	public int fastBuildBatchSize;

	public bool sandboxMode;

	public bool infiniteEnergy;

	public bool infiniteSand;

	public bool showSandboxMenu;

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void InstantBuild(int batchSize)
	{
	}
}
