/*
 * Checks the free-ad button, the admode bind and the ad controller on a scene rebuilt for each
 * test.
 */
using UnityEngine;
using Xunit;

public class AdTests : SceneTest
{
	[Fact]
	public void FreeButtonOpensRewardPopupAndItsBuyTheOfferWall()
	{
		this.Do("OnTouch FreeADButton");
		Assert.True(GameObject.Find("RewardPopup") != null);
		// Thirty seconds of boost turns the next touch into the shared popup's boosting notice
		// instead.
		Data.boost = 30m;
		this.Do("OnTouch FreeADButton");
		Assert.Equal("ブースト中", GameObject.Find("Title").GetComponent<TextMesh>().text);
		string said = this.Do("OnBuy FreeADButton");
		Assert.Contains("[Tapjoy] the offer wall opens", said);
		Assert.Contains("[Sound] se1", said);
		Assert.True(GameObject.Find("Popup") == null);
	}

	[Fact]
	public void AdModeZeroRemovesReviewAndFreeButtons()
	{
		// The bind changes before Build, whose half second of frames acts on it.
		GameServer.binds["admode"] = "0";
		Scene.Build();
		Assert.True(GameObject.Find("ReviewBoost") == null && GameObject.Find("FreeADButton") == null);
		Assert.False(GameObject.Find("ReviewIcon").GetComponent<SpriteRenderer>().enabled);
	}

	[Fact]
	public void PurchaseAdControllerIsGoneAfterTheFirstFrame()
	{
		Assert.True(GameObject.Find("PurchaseAdController") == null);
	}
}
