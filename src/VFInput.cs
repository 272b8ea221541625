public static class VFInput
{
	public static bool windowMoveKeyDown;
}
