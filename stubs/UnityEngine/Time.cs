// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;

		public static float time;
	}
}
