/*
 * Review request button. When admode is "0", it is destroyed at start and the ReviewIcon sprite is
 * hidden. A tap after WeaponButton.isFirstBuy shows a PopupInit poster whose last field is "false"
 * while a boost runs and "ok" otherwise. OnBuy opens the review_url bind, closes the popup and
 * schedules DelayPresent two seconds later. DelayPresent adds the reviewPoint bind to User.chip
 * once per is_review PlayerPrefs key, then saves to the server.
 */
using System;
using SylaRiaFramework;
using UnityEngine;

public class ReviewBoost : MonoBehaviour
{
	private DataManager DM;

	private SpriteRenderer sr;

	private SoundManager SM;

	public GameObject Text;

	private GameObject obj;

	private float delayPresentTime = 300f;

	private void Start()
	{
		this.DM = SMonoBehaviour<DataManager>.Instance;
		this.SM = SMonoBehaviour<SoundManager>.Instance;
		this.sr = GameObject.Find("ReviewIcon").GetComponent<SpriteRenderer>();
		this.Text.GetComponent<TextMesh>().text = "評価して下さい☆";
		if (Server.GetBind("admode") == "0")
		{
			this.sr.enabled = false;
			UnityEngine.Object.Destroy(base.gameObject);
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

	private void OnTouch()
	{
		if (Server.GetBind("admode") == "0")
		{
			return;
		}
		this.OnLongTouchEnd();
		if (!WeaponButton.isFirstBuy)
		{
			return;
		}
		string posterpath = "PurchaseScene/Share/Review/ReviewIcon.png";
		if (this.DM.boost > 0m)
		{
			string[] posterDesc = new string[]
			{
				"評価してください☆",
				"良かったらゲームを評価してください☆",
				string.Empty,
				"false"
			};
			SMonoBehaviour<PopupInit>.Instance.OnPopupUpdate(posterDesc, posterpath, base.gameObject, 0);
		}
		else
		{
			string[] posterDesc = new string[]
			{
				"評価してください☆",
				"良かったらゲームを評価してください☆",
				string.Empty,
				"ok"
			};
			SMonoBehaviour<PopupInit>.Instance.OnPopupUpdate(posterDesc, posterpath, base.gameObject, 0);
		}
	}

	private void OnBuy()
	{
		Application.OpenURL(Server.GetBind("review_url"));
		base.Invoke("DelayPresent", 2f);
		SMonoBehaviour<PopupInit>.Instance.OnClose(false);
	}

	private void DelayPresent()
	{
		// The key is stored before the point check, so a zero or unparsable reviewPoint still uses
		// up the one-time reward.
		if (!PlayerPrefs.HasKey("is_review"))
		{
			PlayerPrefs.SetInt("is_review", 1);
		}
		else
		{
			return;
		}
		int reviewPoint = 0;
		int.TryParse(Server.GetBind("reviewPoint"), out reviewPoint);
		if (reviewPoint <= 0)
		{
			return;
		}
		User.chip += reviewPoint;
		this.SM.PlaySE(1);
		base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.LocalToServer(true));
	}
}
