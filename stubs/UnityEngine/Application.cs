// Stand-in for the Unity engine: only what the game's scripts call.
using System;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Unity's persistentDataPath is read-only.
	/// </summary>
	public static class Application
	{
		// A new empty folder for each run, unless UNITY_PERSISTENT_DATA_PATH names one.
		public static string persistentDataPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH") ?? Directory.CreateTempSubdirectory().FullName;

		public static void OpenURL(string url)
		{
			Console.WriteLine("[OpenURL] " + url);
		}
	}
}
