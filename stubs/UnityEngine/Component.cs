// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		internal override bool Gone => this.gameObject.Gone;

		public Transform transform => this.gameObject.transform;

		public T GetComponent<T>()
		{
			return this.gameObject.GetComponent<T>();
		}
	}
}
