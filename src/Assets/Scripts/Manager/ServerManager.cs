using System.Collections;
using SylaRiaFramework;
using UnityEngine;

public class ServerManager : SMonoBehaviour<ServerManager>
{
	// Loads the user's record from the server.
	public IEnumerator ServerToLocal()
	{
		// The server's count replaces the local one.
		User.chip = GameServer.chip;
		yield break;
	}

	// Saves the user's record to the server.
	public IEnumerator LocalToServer(bool flag)
	{
		GameServer.chip = User.chip;
		yield break;
	}
}
