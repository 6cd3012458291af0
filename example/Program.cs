/*
 * Builds the scene, then hands each input line to Command until input ends. After a look, a wait,
 * a message or a miss, Command runs one more 0.1 s frame and prints the presents and the boost's
 * seconds and multiplier, so "wait 0.3" advances four frames in all.
 */
using System;
using System.Globalization;
using SylaRiaFramework;
using UnityEngine;

// The engine's part: builds the scene, then reads lines: "MESSAGE OBJECT" (a touch: OnTouch, OnLongTouch, OnLongTouchEnd, or OnBuy, OnCameraFollow), "wait SECONDS", "look".
public static class Program
{
	public static void Main()
	{
		Scene.Build();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Program.Command(line);
		}
	}

	public static void Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
		{
			return;
		}
		if (words[0] == "look")
		{
			Program.Look();
		}
		else if (words[0] == "wait")
		{
			// The invariant culture makes "0.3" parse alike under any locale; a wait with no
			// number throws.
			Scene.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
		}
		else if (words.Length > 1 && GameObject.Find(words[1]) is GameObject target)
		{
			target.SendMessage(words[0]);
		}
		else
		{
			Console.WriteLine("not on the screen: " + line);
		}
		MonoBehaviour.RunFrame(Scene.Frame);
		DataManager dataManager = SMonoBehaviour<DataManager>.Instance;
		Console.WriteLine($"presents {User.chip}, boost {dataManager.boost}s x{dataManager.boostX}");
	}

	private static void Look()
	{
		foreach (GameObject gameObject in GameObject.scene)
		{
			SpriteRenderer sprite = gameObject.GetComponent<SpriteRenderer>();
			TextMesh text = gameObject.GetComponent<TextMesh>();
			if (gameObject.activeInHierarchy && (sprite != null && sprite.enabled || text != null && text.text != string.Empty))
			{
				Console.WriteLine("  " + gameObject.name + " " + (text != null ? text.text.Replace("\n", " ") : sprite.color.ToString()));
			}
		}
	}
}
