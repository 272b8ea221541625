using UnityEngine;

public static class UIRealtimeTip
{
	/// <summary>
	/// Shows a short message to the player; here it goes to the log.
	/// </summary>
	public static void Popup(string text, bool sound, int priority)
	{
		Debug.Log(text);
	}
}
