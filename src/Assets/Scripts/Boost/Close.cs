/*
 * Hides the screen filter and closes the linked BoostPopup without a purchase.
 */
using UnityEngine;

public class Close : MonoBehaviour
{
	public GameObject Popup;

	private void OnTouch()
	{
		SMonoBehaviour<FilterManager>.Instance.HideFilter();
		this.Popup.GetComponent<BoostPopup>().OnClose(false);
	}
}
