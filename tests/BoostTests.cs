/*
 * Follows the boost shop from BoostStart through its popup, buying, shortage and expiry, checking
 * console output, the server record and the scene after each Do.
 */
using SylaRiaFramework;
using UnityEngine;
using Xunit;

public class BoostTests : SceneTest
{
	[Fact]
	public void TouchLoadsTheRecordAndOpensThePopupWithThePresents()
	{
		// Set on the server before the touch, which loads the record into User.chip.
		GameServer.chip = 150;
		string said = this.Do("OnTouch BoostStart");
		Assert.Contains("[Sound] se3", said);
		Assert.True(GameObject.Find("Filter") != null);
		Assert.EndsWith("所持プレゼント数:150個", GameObject.Find("Explain").GetComponent<TextMesh>().text);
		Camera.main.transform.position = new Vector3(0f, 7f, 0f);
		this.Do("OnCameraFollow BoostPopup");
		Assert.Equal(7f, GameObject.Find("BoostPopup").transform.position.y);
		this.Do("OnTouch bt_close");
		Assert.True(GameObject.Find("BoostPopup") == null && GameObject.Find("Filter") == null);
	}

	[Fact]
	public void BuySpendsOnTheServerSetsTheBoostAndClosesAndTheBoostEnds()
	{
		// Each line ends in a frame, so the 0.3 s wait gives the buy four more frames to sync and
		// close the popup.
		string said = this.Do("OnTouch BoostStart", "OnTouch bt_buy2", "wait 0.3");
		Assert.Contains("[Sound] se7", said);
		Assert.Equal(60, GameServer.chip);
		Assert.Equal(4m, Data.boostX);
		// Above 59, not 60: the frames after the buy already count the boost down.
		Assert.True(Data.boost > 59m);
		Assert.True(GameObject.Find("BoostPopup") == null);
		Assert.Equal(0.1f, GameObject.Find("BoostStart").GetComponent<SpriteRenderer>().color.r);
		// Sixty seconds outlast the boost, which DataManager's clamp holds at zero.
		this.Do("OnTouch BoostStart", "wait 60");
		Assert.True(GameObject.Find("BoostPopup") == null);
		Assert.Equal(0m, Data.boost);
		Assert.Equal(Color.white, GameObject.Find("BoostStart").GetComponent<SpriteRenderer>().color);
	}

	[Fact]
	public void ASecondTouchWhileTheBuyIsSyncingSpendsNothing()
	{
		// The second touch lands while the first buy is still syncing.
		this.Do("OnTouch BoostStart", "OnTouch bt_buy2", "OnTouch bt_buy2", "wait 0.3");
		Assert.Equal(60, GameServer.chip);
	}

	[Fact]
	public void TooFewPresentsShakeThePopupAndSpendNothing()
	{
		GameServer.chip = 30;
		this.Do("OnTouch BoostStart");
		string said = this.Do("OnTouch bt_buy2", "wait 0.3");
		Assert.Contains("[Sound] se2", said);
		Assert.Equal(30, GameServer.chip);
		Assert.Equal(0m, Data.boost);
		Assert.True(GameObject.Find("BoostPopup") != null);
	}

	[Fact]
	public void ABuyButtonOfAnotherNameRemovesItself()
	{
		// Added after the build, so its Start first runs in the frame that look triggers.
		new GameObject("bt_buy5").AddComponent<BoostBuy>();
		this.Do("look");
		Assert.True(GameObject.Find("bt_buy5") == null);
	}

	[Fact]
	public void NothingBeforeTheFirstWeapon()
	{
		WeaponButton.isFirstBuy = false;
		this.Do("OnTouch BoostStart", "OnTouch ShareBoost", "OnTouch ReviewBoost", "OnTouch FreeADButton");
		Assert.True(GameObject.Find("BoostPopup") == null && GameObject.Find("Popup") == null && GameObject.Find("RewardPopup") == null);
	}
}
