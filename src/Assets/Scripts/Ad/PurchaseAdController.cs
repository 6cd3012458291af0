/*
 * Destroys its own game object on its first Start, so the object never stays in the scene.
 */
using System;
using UnityEngine;

public class PurchaseAdController : MonoBehaviour
{
	private void Start()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
