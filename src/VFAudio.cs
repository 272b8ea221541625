using UnityEngine;

public class VFAudio
{
	public static int controlCounter;

	public static VFAudio Create(string name, Transform follow, Vector3 pos, bool play, int a = 0, int b = -1, long c = -1)
	{
		throw new System.NotImplementedException();
	}
}
