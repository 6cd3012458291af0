/*
 * Assembles the scene in the stubbed engine and drives its clock. Build discards the previous
 * build, wires the managers, the shared popup and the share, review, free-ad and boost buttons,
 * registers the prefabs that Resources.Load hands out, then runs half a second of frames so that
 * Start methods and the server load complete. Run turns seconds into whole frames of Frame
 * seconds.
 */
using System;
using System.Linq;
using UnityEngine;

// Builds the scene that the scripts run in, and runs its frames.
public static class Scene
{
	public const float Frame = 0.1f;

	public static void Build()
	{
		// Objects are marked destroyed before the list is cleared, so components still cached in
		// static Instance fields compare equal to null and are found anew.
		GameObject.scene.ForEach(UnityEngine.Object.Destroy);
		GameObject.scene.Clear();
		// Drops callbacks the previous scene queued, such as an animation end.
		MonoBehaviour.nextFrame.Clear();
		// The weapon shop is not here: the player has bought the first weapon.
		WeaponButton.isFirstBuy = true;

		GameObject managers = new GameObject("Managers");
		managers.AddComponent<ServerManager>();
		managers.AddComponent<DataManager>();
		managers.AddComponent<AudioSource>();
		// Clips se0 to se7, so PlaySE takes 0 through 7.
		managers.AddComponent<SoundManager>().SE = Enumerable.Range(0, 8).Select(i => new AudioClip { name = "se" + i }).ToArray();
		SpriteRenderer filter = Scene.Add<SpriteRenderer>("Filter");
		filter.color = new Color(0f, 0f, 0f, 0.5f);
		filter.gameObject.SetActive(false);
		managers.AddComponent<FilterManager>().Filter = filter.gameObject;
		new GameObject("Main Camera").AddComponent<Camera>();

		PopupInit popupInit = new GameObject("PopupInit").AddComponent<PopupInit>();
		popupInit.Popup = Scene.Add<SpriteRenderer>("Popup", popupInit.transform).gameObject;
		popupInit.Title = Scene.Add<TextMesh>("Title", popupInit.Popup.transform);
		popupInit.Desc = Scene.Add<TextMesh>("Explain", popupInit.Popup.transform);
		popupInit.bt_ok = Scene.Button<PopupOK>("bt_ok", popupInit.Popup.transform).gameObject;
		Scene.Button<PopupClose>("bt_cancel", popupInit.Popup.transform);
		// While hidden its children are not active in the hierarchy, so Find cannot reach Title,
		// Explain or the buttons.
		popupInit.Popup.SetActive(false);

		Scene.Button<BoostStart>("BoostStart");
		Scene.Button<LinkLine>("LinkLine");
		Scene.Button<LinkTwitter>("LinkTwitter");
		Scene.Button<LinkFaceBook>("LinkFaceBook");
		Scene.Button<LinkTwitterBoost>("LinkTwitterBoost");
		Scene.Button<LinkFaceBookBoost>("LinkFaceBookBoost");
		ShareBoost share = Scene.Button<ShareBoost>("ShareBoost");
		share.Text = Scene.Add<TextMesh>("ShareText", share.transform).gameObject;
		Scene.Add<SpriteRenderer>("ReviewIcon");
		ReviewBoost review = Scene.Button<ReviewBoost>("ReviewBoost");
		review.Text = Scene.Add<TextMesh>("ReviewText", review.transform).gameObject;
		FreeADButton free = Scene.Button<FreeADButton>("FreeADButton", new GameObject("FreeAD").transform);
		free.Text = Scene.Add<TextMesh>("FreeADText", free.transform).gameObject;
		new GameObject("PurchaseAdController").AddComponent<PurchaseAdController>();

		// Load wraps these functions, so each Instantiate builds a new popup.
		Resources.prefabs["PurchaseScene/BoostStart/BoostPopup"] = Scene.BoostPopup;
		Resources.prefabs["PurchaseScene/BoostStart/RewardPopup_Double"] = () => new GameObject("RewardPopup_Double");
		// The game starts: its data loads from the server.
		Scene.Run(0.5f);
	}

	public static void Run(float seconds)
	{
		// 0.3 s gives 3 frames; 0.04 s rounds to none.
		for (int i = 0; i < Math.Round(seconds / Scene.Frame); i++)
		{
			MonoBehaviour.RunFrame(Scene.Frame);
		}
	}

	private static GameObject BoostPopup()
	{
		GameObject root = new GameObject("BoostPopup");
		// The stub Animator sends OnAnimation a frame after SetBool with true.
		root.AddComponent<Animator>().clipEnd = "OnAnimation";
		root.AddComponent<BoostPopup>();
		Transform popup = Scene.Add<SpriteRenderer>("Popup", root.transform).transform;
		Scene.Add<TextMesh>("Title", popup);
		BoostText text = Scene.Add<BoostText>("Explain", popup);
		text.gameObject.AddComponent<TextMesh>();
		text.SubExplain = Scene.Add<TextMesh>("SubExplain", popup).gameObject;
		for (int i = 1; i <= 4; i++)
		{
			Scene.Button<BoostBuy>("bt_buy" + i, popup);
		}
		Scene.Button<Close>("bt_close", popup).Popup = root;
		return root;
	}

	private static T Add<T>(string name, Transform parent = null) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.parent = parent;
		return gameObject.AddComponent<T>();
	}

	/// <summary>
	/// Every button gets a SpriteRenderer, which Look needs to list it and the tests read colors
	/// from.
	/// </summary>
	private static T Button<T>(string name, Transform parent = null) where T : Component, new()
	{
		T button = Scene.Add<T>(name, parent);
		button.gameObject.AddComponent<SpriteRenderer>();
		return button;
	}
}
