// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class Sprite : Object
	{
		public byte[] picture;

		public Vector2 pivot;

		public static Sprite Create(byte[] picture, Vector2 pivot)
		{
			return new Sprite { picture = picture, pivot = pivot };
		}
	}
}
