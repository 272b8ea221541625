// Stand-in for the Unity engine: the log, and the frame time, screen size and mouse position, which the host sets.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine("Error: " + message);
		}

		public static void LogWarning(object message)
		{
			Console.Error.WriteLine("Warning: " + message);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; set; } = 1f / 60f;
	}

	public static class Screen
	{
		public static int width { get; set; } = 1920;

		public static int height { get; set; } = 1080;
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
	}

	public enum KeyCode
	{
	}
}
