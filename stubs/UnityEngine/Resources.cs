// Stand-in for the Unity engine: only what the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		// The prefabs that the scene registered, each built anew by Instantiate.
		public static Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();

		public static Object Load(string path)
		{
			// Unknown paths throw; Unity returns null.
			return new Object { name = path, build = Resources.prefabs[path] };
		}
	}
}
