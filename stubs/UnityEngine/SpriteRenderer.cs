// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class SpriteRenderer : Component
	{
		public Color color = Color.white;

		public bool enabled = true;
	}
}
