// Stand-in for the Unity engine: only what the game's scripts call, and the frame step that the host runs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal static List<System.Action> nextFrame = new List<System.Action>();

		private bool started;

		private List<Coroutine> coroutines = new List<Coroutine>();

		private List<(float at, string method)> invokes = new List<(float, string)>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { routine = routine };
			this.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public void Invoke(string methodName, float time)
		{
			this.invokes.Add((Time.time + time, methodName));
		}

		private void Call(string methodName)
		{
			if (!this.Gone)
			{
				if (this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null) is IEnumerator routine)
				{
					this.StartCoroutine(routine);
				}
			}
		}

		// One frame: Start before a behaviour's first Update, Update, then due coroutines and invokes; destroyed objects leave the scene.
		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<System.Action> due = MonoBehaviour.nextFrame;
			MonoBehaviour.nextFrame = new List<System.Action>();
			due.ForEach(action => action());
			// A coroutine of an inactive object or disabled behaviour just pauses here; Unity
			// stops it on deactivation and keeps it running while only disabled.
			List<MonoBehaviour> live = GameObject.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.enabled).ToList();
			foreach (MonoBehaviour behaviour in live.Where(b => !b.started))
			{
				behaviour.started = true;
				behaviour.Call("Start");
			}
			live.ForEach(b => b.Call("Update"));
			foreach (MonoBehaviour behaviour in live.Where(b => !b.Gone))
			{
				behaviour.coroutines.ToList().ForEach(c => c.Step());
				behaviour.coroutines.RemoveAll(c => c.done);
				foreach (var invoke in behaviour.invokes.Where(i => i.at <= Time.time).ToList())
				{
					behaviour.invokes.Remove(invoke);
					behaviour.Call(invoke.method);
				}
			}
			GameObject.scene.RemoveAll(g => g.Gone);
		}
	}
}
