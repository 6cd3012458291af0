/*
 * Boost purchase popup. On its first call, OnPopupUpdate starts the open animation and sound.
 * Every call shows the screen filter and finds the title, explain text, four buy buttons and close
 * button by name among the children of its last child. OnShake plays the CantBuy refusal
 * animation, and the isAnim flag blocks both closing and shaking while an animation runs. Closing
 * destroys the popup, first saving local data to the server when a purchase was made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SylaRiaFramework;
using UnityEngine;

public class BoostPopup : MonoBehaviour
{
	private ServerManager SvM;

	private SoundManager SM;

	public GameObject Popup;

	public GameObject Title;

	public GameObject Desc;

	public GameObject[] bt_buy;

	public GameObject bt_close;

	private Animator animator;

	/// <summary>
	/// While true, OnClose and OnShake return at once. It is cleared by OnAnimation or by
	/// CheckState.
	/// </summary>
	public bool isAnim;

	public bool isFirstOpen;

	private int state;

	private void Start()
	{
		this.SvM = SMonoBehaviour<ServerManager>.Instance;
		this.SM = SMonoBehaviour<SoundManager>.Instance;
		this.animator = base.GetComponent<Animator>();
		this.isFirstOpen = false;
	}

	public void OnPopupUpdate(GameObject targetBuy)
	{
		if (this.animator == null)
		{
			this.animator = base.GetComponent<Animator>();
		}
		if (!this.isFirstOpen)
		{
			this.isAnim = true;
			// Only on first open: four empty slots that the name switch below fills.
			this.bt_buy = new GameObject[4];
			this.animator.SetBool("open", true);
			this.isFirstOpen = true;
			SMonoBehaviour<SoundManager>.Instance.PlaySE(3);
		}
		SMonoBehaviour<FilterManager>.Instance.ShowFilter(-79f);
		// Leaves Popup pointing at the last child in hierarchy order.
		foreach (Transform item in base.transform)
		{
			this.Popup = item.gameObject;
		}
		this.Popup.SetActive(true);
		foreach (Transform item in this.Popup.transform)
		{
			GameObject child = item.gameObject;
			switch (child.name)
			{
			case "Title":
				this.Title = child;
				break;
			case "Explain":
				this.Desc = child;
				break;
			case "bt_buy1":
				this.bt_buy[0] = child;
				break;
			case "bt_buy2":
				this.bt_buy[1] = child;
				break;
			case "bt_buy3":
				this.bt_buy[2] = child;
				break;
			case "bt_buy4":
				this.bt_buy[3] = child;
				break;
			case "bt_close":
				this.bt_close = child;
				break;
			}
		}
	}

	public void OnClose(bool isBuy = false)
	{
		if (this.isAnim)
		{
			return;
		}
		this.isFirstOpen = false;
		if (isBuy)
		{
			base.StartCoroutine(this.Renew());
		}
		else
		{
			SMonoBehaviour<FilterManager>.Instance.HideFilter();
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	private IEnumerator Renew()
	{
		yield return base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.LocalToServer(false));
		SMonoBehaviour<FilterManager>.Instance.HideFilter();
		UnityEngine.Object.Destroy(base.gameObject);
		yield break;
	}

	public void OnShake()
	{
		if (this.isAnim)
		{
			return;
		}
		this.animator.SetBool("shake", true);
		this.isAnim = true;
		this.SM.PlaySE(2);
		this.state = Animator.StringToHash("Base Layer.CantBuy");
		base.StartCoroutine(this.CheckState());
	}

	public void OnAnimation()
	{
		this.animator.SetBool("open", false);
		this.animator.SetBool("shake", false);
		this.isAnim = false;
	}

	public void OnCameraFollow()
	{
		base.transform.position = new Vector3(base.transform.position.x, Camera.main.transform.position.y, base.transform.position.z);
	}

	private IEnumerator CheckState()
	{
		// Runs while the animator is in CantBuy, clearing shake and releasing the isAnim lock
		// every 0.1 s. If that state has not been entered yet when this starts, the loop exits at
		// once and isAnim stays set until OnAnimation.
		while (this.animator.GetCurrentAnimatorStateInfo(0).nameHash == this.state)
		{
			this.animator.SetBool("shake", false);
			this.isAnim = false;
			yield return new WaitForSeconds(0.1f);
		}
		yield break;
	}
}
