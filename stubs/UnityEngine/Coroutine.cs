// Stand-in for the Unity engine: only what the game's scripts call.
using System.Collections;

namespace UnityEngine
{
	public class Coroutine
	{
		internal IEnumerator routine;

		internal bool done;

		private float resumeAt;

		private Coroutine inner;

		internal void Step()
		{
			if (this.done || Time.time < this.resumeAt || this.inner != null && !this.inner.done)
			{
				return;
			}
			this.done = !this.routine.MoveNext();
			this.inner = this.routine.Current as Coroutine;
			if (this.routine.Current is WaitForSeconds wait)
			{
				this.resumeAt = Time.time + wait.seconds;
			}
		}
	}
}
