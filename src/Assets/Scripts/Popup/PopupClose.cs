/*
 * A touch closes the shared popup through PopupInit, with isBuy false.
 */
using UnityEngine;

public class PopupClose : MonoBehaviour
{
	private void OnTouch()
	{
		SMonoBehaviour<PopupInit>.Instance.OnClose(false);
	}
}
