// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
