/*
 * Caches one scene instance per type as Instance, searching the scene again whenever the cached
 * one is null or destroyed.
 */
using UnityEngine;

public class SMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T instance;

	public static T Instance
	{
		get
		{
			if (SMonoBehaviour<T>.instance == null)
			{
				SMonoBehaviour<T>.instance = UnityEngine.Object.FindObjectOfType<T>();
			}
			return SMonoBehaviour<T>.instance;
		}
	}
}
