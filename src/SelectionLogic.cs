/// <summary>
/// Holds the current selection as an untyped object, null by default.
/// </summary>
public class SelectionLogic
{
	public object selection;
}
