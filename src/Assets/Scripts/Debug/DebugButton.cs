/// <summary>
/// Has no members; its inherited Instance finds the scene's first DebugButton.
/// </summary>
public class DebugButton : SMonoBehaviour<DebugButton>
{
}
