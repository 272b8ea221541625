/// <summary>
/// Three static flags, windowMoveKeyDown, shift and control, that any code reads and sets.
/// </summary>
public static class VFInput
{
	public static bool windowMoveKeyDown;

	public static bool shift;

	public static bool control;
}
