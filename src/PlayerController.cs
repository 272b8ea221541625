/// <summary>
/// Holds the inspect action; each Player creates its own PlayerController.
/// </summary>
public class PlayerController
{
	public PlayerAction_Inspect actionInspect;
}
