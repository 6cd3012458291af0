/*
 * ShowFilter moves the Filter to the origin at depth z before showing it; HideFilter only
 * deactivates it.
 */
using UnityEngine;

public class FilterManager : SMonoBehaviour<FilterManager>
{
	// The dark filter behind popups.
	public GameObject Filter;

	public void ShowFilter(float z)
	{
		this.Filter.transform.position = new Vector3(0f, 0f, z);
		this.Filter.SetActive(true);
	}

	public void HideFilter()
	{
		this.Filter.SetActive(false);
	}
}
