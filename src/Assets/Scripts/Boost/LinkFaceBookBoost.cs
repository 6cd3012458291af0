/*
 * Posts to Facebook with an image chosen by PopupInit.shareType: the screenshot Img/src.png, the
 * server title.png, or an achievement image under Img/. App.isPostBoost is set first, even when
 * shareType matches none of these and nothing is posted.
 */
using System;
using SylaRiaFramework;
using UnityEngine;

public class LinkFaceBookBoost : MonoBehaviour
{
	private void OnTouch()
	{
		App.isPostBoost = true;
		string text = SMonoBehaviour<DataManager>.Instance.Rep(Server.GetBind("share_text"));
		string url = Server.GetBind("share_url");
		if (SMonoBehaviour<PopupInit>.Instance.shareType == "screenshot")
		{
			Intent.OnPostToFacebook(text, url, Application.persistentDataPath + "/Img/src.png");
		}
		else if (SMonoBehaviour<PopupInit>.Instance.shareType == "server")
		{
			Intent.OnPostToFacebook(text, url, Application.persistentDataPath + "/title.png");
		}
		else if (SMonoBehaviour<PopupInit>.Instance.shareType == "achievement")
		{
			// Example: "a/b.png" becomes "a/bL.png". If Util.GetSprite returns null for that large
			// version, the plain PopupInit.path is posted instead.
			string largePath = SMonoBehaviour<PopupInit>.Instance.path.Replace(".png", "L.png");
			Debug.Log(largePath);
			Sprite sprite = Util.GetSprite(largePath, new Vector2(0.5f, 0.5f));
			if (sprite != null)
			{
				Intent.OnPostToFacebook(text, url, Application.persistentDataPath + "/Img/" + largePath);
			}
			else
			{
				Intent.OnPostToFacebook(text, url, Application.persistentDataPath + "/Img/" + SMonoBehaviour<PopupInit>.Instance.path);
			}
		}
	}
}
