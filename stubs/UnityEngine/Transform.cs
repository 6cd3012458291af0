// Stand-in for the Unity engine: only what the game's scripts call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		private Transform up;

		private List<Transform> children = new List<Transform>();

		public Vector3 position;

		public Transform parent
		{
			get => this.up;
			set
			{
				this.up?.children.Remove(this);
				this.up = value;
				value?.children.Add(this);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(this.children).GetEnumerator();
		}
	}
}
