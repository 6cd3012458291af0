using System;
using SylaRiaFramework;
using UnityEngine;

public class LinkTwitterBoost : MonoBehaviour
{
	private void OnTouch()
	{
		App.isPostBoost = true;
		string text = SMonoBehaviour<DataManager>.Instance.Rep(Server.GetBind("share_text"));
		string bind = Server.GetBind("share_url");
		if (SMonoBehaviour<PopupInit>.Instance.shareType == "screenshot")
		{
			Intent.OnPostToTwitter(text, bind, Application.persistentDataPath + "/Img/src.png");
		}
		else if (SMonoBehaviour<PopupInit>.Instance.shareType == "server")
		{
			Intent.OnPostToTwitter(text, bind, Application.persistentDataPath + "/title.png");
		}
		else if (SMonoBehaviour<PopupInit>.Instance.shareType == "achievement")
		{
			string text2 = SMonoBehaviour<PopupInit>.Instance.path.Replace(".png", "L.png");
			Debug.Log(text2);
			Sprite sprite = Util.GetSprite(text2, new Vector2(0.5f, 0.5f));
			if (sprite != null)
			{
				Intent.OnPostToTwitter(text, bind, Application.persistentDataPath + "/Img/" + text2);
			}
			else
			{
				Intent.OnPostToTwitter(text, bind, Application.persistentDataPath + "/Img/" + SMonoBehaviour<PopupInit>.Instance.path);
			}
		}
	}
}
