public static class WindowUtil
{
	public static void CloseAllBSMWindows()
	{
		throw new System.NotImplementedException();
	}
}
