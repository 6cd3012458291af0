/*
 * One of up to four boost purchase buttons, whose tier comes from its object name and indexes the
 * cost and gain tables. A tap first reloads data from the server, spends the tier's chips and
 * saves back. It then sets DataManager.boost to the boosttime bind and boostX to the boostx bind
 * times the tier gain, and closes BoostPopup with a purchase. Without enough chips it makes
 * BoostPopup shake instead.
 */
using System;
using System.Collections;
using SylaRiaFramework;
using UnityEngine;

public class BoostBuy : MonoBehaviour
{
	private SoundManager SM;

	public int id;

	/// <summary>
	/// Shared by every button. Once set it makes all later taps return early, until some button's
	/// Start clears it.
	/// </summary>
	private static bool isBuying;

	private int[] cost = new int[]
	{
		20,
		40,
		80,
		160
	};

	private decimal[] gain = new decimal[]
	{
		1.0m,
		2.0m,
		3.0m,
		4.0m
	};

	private void Start()
	{
		this.SM = SMonoBehaviour<SoundManager>.Instance;
		BoostBuy.isBuying = false;
		this.id = 0;
		// Example: "bt_buy3" parses to 3, passes the check and is stored as index 2 (cost 80, gain
		// 3). A name that does not parse leaves 0, and the button is destroyed.
		int.TryParse(base.gameObject.name.Replace("bt_buy", string.Empty), out this.id);
		if (this.id == 0 || this.id > this.cost.Length)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		else
		{
			this.id--;
		}
	}

	private void OnTouch()
	{
		this.OnLongTouchEnd();
		base.StartCoroutine(this.LateBuy());
	}

	private IEnumerator LateBuy()
	{
		if (BoostBuy.isBuying)
		{
			yield break;
		}
		decimal.TryParse(Server.GetBind("boosttime"), out decimal boosttime);
		decimal.TryParse(Server.GetBind("boostx"), out decimal boostx);
		if (User.chip >= this.cost[this.id])
		{
			BoostBuy.isBuying = true;
			yield return base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.ServerToLocal());
			User.chip -= this.cost[this.id];
			yield return base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.LocalToServer(false));
			this.SM.PlaySE(7);
		}
		else
		{
			GameObject.Find("BoostPopup").SendMessage("OnShake");
			yield break;
		}
		SMonoBehaviour<DataManager>.Instance.boost = boosttime;
		SMonoBehaviour<DataManager>.Instance.boostX = boostx * this.gain[this.id];
		Debug.Log("a:" + User.chip + "-b:" + this.cost[this.id]);
		GameObject.Find("BoostPopup").SendMessage("OnClose", true);
		yield break;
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
