using SylaRiaFramework;
using UnityEngine;

public class LinkLine : MonoBehaviour
{
	private SpriteRenderer sr;

	private void Start()
	{
		this.sr = base.GetComponent<SpriteRenderer>();
	}

	private void OnTouch()
	{
		this.OnLongTouchEnd();
		// share_text from the server, with its \n escapes made line breaks; empty when the bind is
		// unset.
		string text = SMonoBehaviour<DataManager>.Instance.Rep(Server.GetBind("share_text"));
		string url = Server.GetBind("share_url");
		Intent.Share(text, url, Application.persistentDataPath + "/title.png", Server.GetBind("facebook_url"), "line://msg/image/" + Application.persistentDataPath + "/title.png");
		SMonoBehaviour<SoundManager>.Instance.PlaySE(1);
	}

	private void OnLongTouch()
	{
		this.sr.color = new Color(0.5f, 0.5f, 0.5f, 1f);
	}

	private void OnLongTouchEnd()
	{
		this.sr.color = new Color(1f, 1f, 1f, 1f);
	}
}
