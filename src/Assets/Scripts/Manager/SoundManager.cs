/*
 * Plays SE[n] once on this object's AudioSource; an n outside SE throws.
 */
using UnityEngine;

public class SoundManager : SMonoBehaviour<SoundManager>
{
	public AudioClip[] SE;

	public void PlaySE(int n)
	{
		base.GetComponent<AudioSource>().PlayOneShot(this.SE[n]);
	}
}
