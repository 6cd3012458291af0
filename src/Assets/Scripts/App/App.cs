/// <summary>
/// Holds one process-wide static flag, isPostBoost.
/// </summary>
public static class App
{
	public static bool isPostBoost;
}
