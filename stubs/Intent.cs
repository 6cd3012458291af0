// Stand-in for the share plug-in (the phone's share sheet and SNS apps): it says what would be posted where.
using System;

public static class Intent
{
	public static void Share(string text, string url, string image, string facebookUrl, string lineUrl)
	{
		Console.WriteLine($"[Share] text={text} url={url} image={image} facebook={facebookUrl} line={lineUrl}");
	}

	public static void OnPostToTwitter(string text, string url, string image)
	{
		Console.WriteLine($"[Twitter] text={text} url={url} image={image}");
	}

	public static void OnPostToFacebook(string text, string url, string image)
	{
		Console.WriteLine($"[Facebook] text={text} url={url} image={image}");
	}
}
