/*
 * Checks what the share, post, share-boost and review-boost buttons hand the share plug-in and
 * OpenURL, which picture they pick, and that each boost reward is paid once.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ShareTests : SceneTest
{
	[Theory]
	[InlineData("LinkLine")]
	[InlineData("LinkTwitter")]
	[InlineData("LinkFaceBook")]
	public void ShareButtonsShareTheTitlePicture(string button)
	{
		// The data folder is the fresh one SceneTest makes for each test.
		string title = Application.persistentDataPath + "/title.png";
		string said = this.Do("OnTouch " + button);
		Assert.Contains("[Share] text=彼からのプレゼントが止まらない！\n一緒に遊ぼう url=https://example.com/game image=" + title + " facebook=https://example.com/game/facebook line=line://msg/image/" + title, said);
		Assert.Contains("[Sound] se1", said);
		this.Do("OnLongTouch " + button);
		Assert.Equal(0.5f, GameObject.Find(button).GetComponent<SpriteRenderer>().color.r);
	}

	[Theory]
	[InlineData("LinkTwitterBoost", "[Twitter]")]
	[InlineData("LinkFaceBookBoost", "[Facebook]")]
	public void PostsThePictureOfTheShareType(string button, string app)
	{
		string img = Application.persistentDataPath + "/Img/";
		// Fills the shared popup directly: share type achievement, picture a.png, no target.
		SMonoBehaviour<PopupInit>.Instance.OnPopupUpdate(new string[] { "", "", "", "achievement" }, "a.png", null, 0);
		Assert.Contains(app + " text=彼からのプレゼントが止まらない！\n一緒に遊ぼう url=https://example.com/game image=" + img + "a.png", this.Do("OnTouch " + button));
		// Before Img/aL.png exists the a.png path is sent without that file existing; once aL.png
		// exists, it is preferred.
		Directory.CreateDirectory(img);
		File.WriteAllText(img + "aL.png", "");
		Assert.Contains("image=" + img + "aL.png", this.Do("OnTouch " + button));
		// A server share type goes back to the title picture regardless of the path.
		SMonoBehaviour<PopupInit>.Instance.shareType = "server";
		Assert.Contains("image=" + Application.persistentDataPath + "/title.png", this.Do("OnTouch " + button));
	}

	[Fact]
	public void ShareGivesTwentyPresentsOnce()
	{
		this.Do("OnTouch ShareBoost");
		Assert.Equal("シェアしてブースト！", GameObject.Find("Title").GetComponent<TextMesh>().text);
		// Six seconds let the reward of twenty reach the server record.
		string said = this.Do("OnTouch bt_ok", "wait 6");
		Assert.Contains("image=" + Application.persistentDataPath + "/title.png", said);
		Assert.Equal(120, GameServer.chip);
		this.Do("OnTouch bt_ok", "wait 6");
		Assert.Equal(120, GameServer.chip);
	}

	[Fact]
	public void WhileABoostRunsThePopupOnlyTellsSo()
	{
		Data.boost = 30m;
		this.Do("OnTouch ShareBoost");
		Assert.Equal("ブースト中", GameObject.Find("Title").GetComponent<TextMesh>().text);
		// bt_ok is deactivated for the notice, so Find misses it.
		Assert.True(GameObject.Find("bt_ok") == null);
	}

	[Fact]
	public void ReviewOpensTheStoreClosesAndGivesPresentsOnce()
	{
		string said = this.Do("OnTouch ReviewBoost", "OnTouch bt_ok");
		Assert.Contains("[OpenURL] https://example.com/game/review", said);
		// The popup is already closed; the reward is checked only after a two-second wait.
		Assert.True(GameObject.Find("Popup") == null);
		this.Do("wait 2");
		Assert.Equal(130, GameServer.chip);
		this.Do("OnTouch ReviewBoost", "OnTouch bt_ok", "wait 2");
		Assert.Equal(130, GameServer.chip);
	}
}
