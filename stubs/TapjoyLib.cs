// Stand-in for the Tapjoy ad SDK: it says that the offer wall opens.
using System;

public class TapjoyLib
{
	public static TapjoyLib instance = new TapjoyLib();

	public void GetShowOffers()
	{
		Console.WriteLine("[Tapjoy] the offer wall opens");
	}
}
