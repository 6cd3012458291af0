// Stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			System.Console.WriteLine("[Sound] " + clip.name);
		}
	}
}
