namespace SylaRiaFramework
{
	public static class User
	{
		// The presents owned.
		public static int chip;
	}
}
