/*
 * A Unity component with a stopwatch and frame counter, made through static CreateLoader and
 * removed through SelfDestroy, with FixedUpdate on Unity's fixed timestep.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameLoader : MonoBehaviour
{
	public HighStopwatch timer;

	public int frame;

	public static GameLoader CreateLoader()
	{
		return null;
	}

	public void Start()
	{
	}

	public void OnEnable()
	{
	}

	public void OnDisable()
	{
	}

	public void FixedUpdate()
	{
	}

	public void LoadFailed()
	{
	}

	public void LoadFailedMBCallback()
	{
	}

	public void SelfDestroy()
	{
	}
}
