// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		/// <summary>
		/// Unity picks the MainCamera-tagged one.
		/// </summary>
		public static Camera main => Object.FindObjectOfType<Camera>();
	}
}
