using UnityEngine;

/// <summary>
/// Static, so it outlives scenes; Scene.Build sets it true.
/// </summary>
public class WeaponButton : MonoBehaviour
{
	// Whether the first weapon has been bought.
	public static bool isFirstBuy;
}
