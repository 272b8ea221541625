/// <summary>
/// Holds a SelectionLogic reference and a stage cursor int, with no behaviour.
/// </summary>
public class PlayerAction_Inspect
{
	public SelectionLogic selectionLogic;

	public int stageCursor;
}
