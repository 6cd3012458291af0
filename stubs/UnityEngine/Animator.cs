// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class Animator : Behaviour
	{
		// The message that a clip sends when it ends (an animation event), named by the scene: a clip plays when a bool is set true and ends one frame later.
		public string clipEnd;

		public void SetBool(string name, bool value)
		{
			if (value && this.clipEnd != null)
			{
				MonoBehaviour.nextFrame.Add(() => this.gameObject.SendMessage(this.clipEnd));
			}
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			// Always default here, unlike Unity.
			return default(AnimatorStateInfo);
		}

		public static int StringToHash(string name)
		{
			return name.GetHashCode();
		}
	}
}
