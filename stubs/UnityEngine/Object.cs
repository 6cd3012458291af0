// Stand-in for the Unity engine: only what the game's scripts call.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal Func<GameObject> build;

		internal bool destroyed;

		internal virtual bool Gone => this.destroyed;

		public static Object Instantiate(Object original)
		{
			return original.build();
		}

		public static void Destroy(Object obj)
		{
			// Takes effect at once here; Unity destroys objects only after the current frame's
			// updates.
			obj.destroyed = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return GameObject.scene.SelectMany(g => g.components).OfType<T>().FirstOrDefault();
		}

		public static bool operator ==(Object a, Object b)
		{
			return ReferenceEquals(a, b) || (a is null || a.Gone) && (b is null || b.Gone);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return base.Equals(other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
