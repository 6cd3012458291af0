/*
 * Share-for-reward button. A tap after WeaponButton.isFirstBuy shows a PopupInit poster whose last
 * field is "false" while a boost runs and "server" otherwise. OnBuy sets App.isPostBoost and calls
 * Intent.Share with an image picked by PopupInit.shareType. It then plays a sound and schedules
 * DelayPresent after delayPresentTime seconds. DelayPresent grants 20 chips and saves to the
 * server, but only if the file named by the is_share_file bind is not yet in persistentDataPath;
 * it then creates that file.
 */
using System;
using System.IO;
using SylaRiaFramework;
using UnityEngine;

public class ShareBoost : MonoBehaviour
{
	private DataManager DM;

	private SpriteRenderer sr;

	private SoundManager SM;

	public GameObject Text;

	private GameObject obj;

	/// <summary>
	/// Delay before the reward in DelayPresent. It is scheduled whatever the share call did,
	/// because Invoke runs unconditionally after it.
	/// </summary>
	private float delayPresentTime = 6f;

	private void Start()
	{
		this.DM = SMonoBehaviour<DataManager>.Instance;
		this.SM = SMonoBehaviour<SoundManager>.Instance;
		this.sr = base.GetComponent<SpriteRenderer>();
		this.Text.GetComponent<TextMesh>().text = "シェアして\n彼のプレゼントGET!";
	}

	private void OnLongTouch()
	{
		this.sr.color = new Color(0.5f, 0.5f, 0.5f, 1f);
	}

	private void OnLongTouchEnd()
	{
		this.sr.color = new Color(1f, 1f, 1f, 1f);
	}

	private void OnTouch()
	{
		this.OnLongTouchEnd();
		if (!WeaponButton.isFirstBuy)
		{
			return;
		}
		string posterpath = "PurchaseScene/Share/Share/TwitterIcon.png";
		if (this.DM.boost > 0m)
		{
			string[] posterDesc = new string[]
			{
				"ブースト中",
				"SNSにシェアすると\n1分間生産スピードが\n2倍にアップする\n彼のプレゼントがもらえる！",
				string.Empty,
				"false"
			};
			SMonoBehaviour<PopupInit>.Instance.OnPopupUpdate(posterDesc, posterpath, base.gameObject, 0);
		}
		else
		{
			string[] posterDesc = new string[]
			{
				"シェアしてブースト！",
				"SNSにシェアすると\n1分間生産スピードが\n2倍にアップする\n彼のプレゼントがもらえる！",
				string.Empty,
				"server"
			};
			SMonoBehaviour<PopupInit>.Instance.OnPopupUpdate(posterDesc, posterpath, base.gameObject, 0);
		}
	}

	private void OnBuy()
	{
		App.isPostBoost = true;
		string text = SMonoBehaviour<DataManager>.Instance.Rep(Server.GetBind("share_text"));
		string url = Server.GetBind("share_url");
		if (SMonoBehaviour<PopupInit>.Instance.shareType == "screenshot")
		{
			Intent.Share(text, url, Application.persistentDataPath + "/Img/src.png", Server.GetBind("facebook_url"), "line://msg/image/" + Application.persistentDataPath + "/Img/src.png");
		}
		else if (SMonoBehaviour<PopupInit>.Instance.shareType == "server")
		{
			Intent.Share(text, url, Application.persistentDataPath + "/title.png", Server.GetBind("facebook_url"), "line://msg/image/" + Application.persistentDataPath + "/title.png");
		}
		else if (SMonoBehaviour<PopupInit>.Instance.shareType == "achievement")
		{
			string largePath = SMonoBehaviour<PopupInit>.Instance.path.Replace(".png", "L.png");
			Debug.Log(largePath);
			Sprite sprite = Util.GetSprite(largePath, new Vector2(0.5f, 0.5f));
			if (sprite != null)
			{
				Intent.Share(text, url, Application.persistentDataPath + "/Img/" + largePath, Server.GetBind("facebook_url"), "line://msg/image/" + Application.persistentDataPath + "/Img/" + largePath);
			}
			else
			{
				Intent.Share(text, url, Application.persistentDataPath + "/Img/" + SMonoBehaviour<PopupInit>.Instance.path, Server.GetBind("facebook_url"), "line://msg/image/" + Application.persistentDataPath + "/Img/" + SMonoBehaviour<PopupInit>.Instance.path);
			}
		}
		this.SM.PlaySE(1);
		base.Invoke("DelayPresent", this.delayPresentTime);
	}

	private void DelayPresent()
	{
		// The file works as a one-time flag. It is written before the chips are granted, so any
		// later share finds it and gives nothing.
		if (!File.Exists(Application.persistentDataPath + "/" + Server.GetBind("is_share_file")))
		{
			File.WriteAllText(Application.persistentDataPath + "/" + Server.GetBind("is_share_file"), "1");
		}
		else
		{
			return;
		}
		User.chip += 20;
		this.SM.PlaySE(1);
		base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.LocalToServer(true));
	}
}
