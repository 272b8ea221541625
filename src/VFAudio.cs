using UnityEngine;

public class VFAudio
{
	public static int controlCounter;

	/// <summary>
	/// Makes the named sound, started at once with play. Sound output is the engine's; here playing
	/// it goes to the log.
	/// </summary>
	public static VFAudio Create(string name, Transform follow, Vector3 pos, bool play, int a = 0, int b = -1, long c = -1)
	{
		if (play)
		{
			Debug.Log("Audio: " + name);
		}
		return new VFAudio();
	}
}
