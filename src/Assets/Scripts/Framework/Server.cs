namespace SylaRiaFramework
{
	public static class Server
	{
		// The setting that the game's server hands the client for that key, empty when unset.
		public static string GetBind(string key)
		{
			return GameServer.binds.TryGetValue(key, out string value) ? value : string.Empty;
		}
	}
}
