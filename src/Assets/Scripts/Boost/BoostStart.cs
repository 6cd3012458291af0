/*
 * Button that opens the boost popup. It polls every 0.1 s until DataManager reports all data
 * loaded. After that, every frame dims the sprite while a boost is active and sets it to white
 * otherwise, which also overrides the press tint. A tap works only when data is loaded, no boost
 * is running and WeaponButton.isFirstBuy is set. It then starts a server-to-local sync,
 * instantiates BoostPopup under the name BoostBuy looks it up by, and passes this object to its
 * OnPopupUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SylaRiaFramework;
using UnityEngine;

public class BoostStart : MonoBehaviour
{
	private SpriteRenderer SR;

	private DebugButton DB;

	private bool isUpdate;

	private DataManager DM;

	private void Start()
	{
		this.DM = SMonoBehaviour<DataManager>.Instance;
		this.SR = base.GetComponent<SpriteRenderer>();
		this.DB = SMonoBehaviour<DebugButton>.Instance;
		this.isUpdate = false;
		base.StartCoroutine(this.Init());
	}

	private IEnumerator Init()
	{
		while (!this.DM.isLoadedAll)
		{
			yield return new WaitForSeconds(0.1f);
		}
		this.isUpdate = true;
		yield break;
	}

	private void Update()
	{
		if (!this.isUpdate)
		{
			return;
		}
		if (SMonoBehaviour<DataManager>.Instance.boost > 0m)
		{
			this.SR.color = new Color(0.1f, 0.1f, 0.1f, 0.5f);
		}
		else
		{
			this.SR.color = Color.white;
		}
	}

	private void OnTouch()
	{
		this.OnLongTouchEnd();
		if (!this.isUpdate)
		{
			return;
		}
		if (SMonoBehaviour<DataManager>.Instance.boost > 0m)
		{
			return;
		}
		if (!WeaponButton.isFirstBuy)
		{
			return;
		}
		// The sync is started but not awaited, so the popup appears before it finishes.
		base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.ServerToLocal());
		GameObject popup = UnityEngine.Object.Instantiate(Resources.Load("PurchaseScene/BoostStart/BoostPopup")) as GameObject;
		popup.name = "BoostPopup";
		popup.SetActive(true);
		popup.SendMessage("OnPopupUpdate", base.gameObject);
	}

	private void OnBuy()
	{
		Debug.Log(User.chip);
		if (User.chip < 20)
		{
			return;
		}
	}

	private void OnLongTouch()
	{
		base.GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
	}

	private void OnLongTouchEnd()
	{
		base.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}
}
