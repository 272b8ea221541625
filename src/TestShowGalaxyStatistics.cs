/*
 * A Unity test component exposing per-theme statistics in the inspector.
 */
using UnityEngine;

public class TestShowGalaxyStatistics : MonoBehaviour
{
	/// <summary>
	/// Marked serializable so Unity can show and store the themeStats entries.
	/// </summary>
	[System.Serializable]
	public struct ThemeStat
	{
		public string name;

		public int id;

		public int count;

		public string planetName;
	}

	public ThemeStat[] themeStats;

	public void Start()
	{
	}

	public void Update()
	{
	}
}
