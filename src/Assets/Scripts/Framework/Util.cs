using System.IO;
using UnityEngine;

namespace SylaRiaFramework
{
	public static class Util
	{
		// The downloaded picture Img/file as a sprite, null when it is not there.
		public static Sprite GetSprite(string file, Vector2 pivot)
		{
			string path = Application.persistentDataPath + "/Img/" + file;
			if (!File.Exists(path))
			{
				return null;
			}
			return Sprite.Create(File.ReadAllBytes(path), pivot);
		}
	}
}
