/// <summary>
/// A static sandbox-tools flag plus one ManualBehaviour reference per instance.
/// </summary>
public class UIGame
{
	public static bool loadSandboxTools;

	public ManualBehaviour mechaArmorWindow;
}
