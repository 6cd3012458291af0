/*
 * Offers rewards through other apps. When the server bind admode is "0", the whole parent object
 * is hidden at start. Pressing darkens the sprite and releasing restores it. A tap only acts once
 * WeaponButton.isFirstBuy is set: while a boost runs it shows a PopupInit poster, otherwise it
 * spawns the RewardPopup_Double prefab under the name RewardPopup. OnBuy opens the TapjoyLib offer
 * list, closes the PopupInit popup and plays a sound.
 */
using System;
using SylaRiaFramework;
using UnityEngine;

public class FreeADButton : MonoBehaviour
{
	private DataManager DM;

	private SoundManager SM;

	public GameObject Text;

	private bool isUpdate;

	private GameObject obj;

	private void Start()
	{
		if (Server.GetBind("admode") == "0")
		{
			base.transform.parent.gameObject.SetActive(false);
		}
		this.DM = SMonoBehaviour<DataManager>.Instance;
		this.SM = SMonoBehaviour<SoundManager>.Instance;
		this.Text.GetComponent<TextMesh>().text = "他のアプリで\n彼のプレゼントGET!";
	}

	private void OnLongTouch()
	{
		base.GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
	}

	private void OnLongTouchEnd()
	{
		base.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}

	private void OnTouch()
	{
		// The tint is reset before any early return, so a tap that is then ignored still leaves
		// the sprite undimmed.
		this.OnLongTouchEnd();
		if (!WeaponButton.isFirstBuy)
		{
			return;
		}
		string posterpath = "PurchaseScene/Ad/FreeAD/FreeADIcon.png";
		if (this.DM.boost > 0m)
		{
			string[] posterDesc = new string[]
			{
				"ブースト中",
				"他のアプリをダウンロードして\nたくさんの彼のプレゼントをゲットしよう！\nゲットした彼のプレゼントを使って\n生産速度を早くできるよ！",
				string.Empty,
				"false"
			};
			SMonoBehaviour<PopupInit>.Instance.OnPopupUpdate(posterDesc, posterpath, base.gameObject, 0);
			return;
		}
		GameObject popup = UnityEngine.Object.Instantiate(Resources.Load("PurchaseScene/BoostStart/RewardPopup_Double")) as GameObject;
		popup.name = "RewardPopup";
		popup.SetActive(true);
	}

	private void OnBuy()
	{
		TapjoyLib.instance.GetShowOffers();
		SMonoBehaviour<PopupInit>.Instance.OnClose(false);
		this.SM.PlaySE(1);
	}
}
