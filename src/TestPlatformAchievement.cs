/*
 * Lets an achievement id and a progress value be set in the Inspector, with Steamworks and
 * XGamingRuntime imported; Unity runs Start once and OnGUI once per GUI event.
 */
using Steamworks;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using XGamingRuntime;

public class TestPlatformAchievement : MonoBehaviour
{
	public int curAchievementId;
	public int progressValue;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnGUI()
	{
	}
}
