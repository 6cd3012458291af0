// Stand-in for the Unity engine: only what the game's scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();

		internal List<Component> components = new List<Component>();

		public Transform transform;

		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			GameObject.scene.Add(this);
		}

		internal override bool Gone => this.destroyed || this.transform.parent is Transform up && up.gameObject.Gone;

		public bool activeInHierarchy => this.activeSelf && (!(this.transform.parent is Transform up) || up.gameObject.activeInHierarchy);

		public static GameObject Find(string name)
		{
			return GameObject.scene.Find(g => g.name == name && g.activeInHierarchy && !g.Gone);
		}

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return this.components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		/// <summary>
		/// Unlike Unity, which reports a message nothing receives and skips inactive objects, this
		/// stub calls every matching method silently, whatever the object's state.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in this.components.ToList())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}
}
