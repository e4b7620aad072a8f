// Stands in for the Unity engine outside Unity.
using System;
using System.Diagnostics;

namespace UnityEngine
{
	public class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}
		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}
	public class Application
	{
		/// <summary>
		/// Returns the working directory, unlike Unity's per-platform persistent data folder.
		/// </summary>
		public static string persistentDataPath => Environment.CurrentDirectory;
	}
	public class Time
	{
		public static float realtimeSinceStartup => (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds;
	}
}
