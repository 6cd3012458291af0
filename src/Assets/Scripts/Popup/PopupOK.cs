/*
 * A touch sends OnBuy to the target that OnPopupUpdate last stored.
 */
using UnityEngine;

public class PopupOK : MonoBehaviour
{
	private void OnTouch()
	{
		SMonoBehaviour<PopupInit>.Instance.target.SendMessage("OnBuy");
	}
}
