using UnityEngine;

// The game's shared popup: a title, a text, an OK button that hands the touch on to the target as OnBuy, and a close button.
public class PopupInit : SMonoBehaviour<PopupInit>
{
	public GameObject Popup;

	public TextMesh Title;

	public TextMesh Desc;

	public GameObject bt_ok;

	public GameObject target;

	public string path;

	public string shareType;

	/// <summary>
	/// desc needs at least four entries: 0 title, 1 text, 3 share type, where "false" hides OK.
	/// </summary>
	public void OnPopupUpdate(string[] desc, string path, GameObject target, int n)
	{
		this.Title.text = desc[0];
		this.Desc.text = desc[1];
		this.path = path;
		this.target = target;
		this.shareType = desc[3];
		this.bt_ok.SetActive(desc[3] != "false");
		// Filter and popup are both shown; OnClose hides both.
		SMonoBehaviour<FilterManager>.Instance.ShowFilter(-79f);
		this.Popup.SetActive(true);
	}

	public void OnClose(bool isBuy)
	{
		SMonoBehaviour<FilterManager>.Instance.HideFilter();
		this.Popup.SetActive(false);
	}
}
