// Stand-in for the Unity engine: only what the game's scripts call.
using System.IO;
using System.Linq;

namespace UnityEngine
{
	// Kept in the data folder, one key=value a line.
	public static class PlayerPrefs
	{
		private static string file => Application.persistentDataPath + "/PlayerPrefs";

		public static bool HasKey(string key)
		{
			return File.Exists(PlayerPrefs.file) && File.ReadLines(PlayerPrefs.file).Any(l => l.StartsWith(key + "="));
		}

		public static void SetInt(string key, int value)
		{
			// Appends; Unity replaces the value.
			File.AppendAllText(PlayerPrefs.file, key + "=" + value + "\n");
		}
	}
}
