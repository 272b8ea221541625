using System.Collections.Generic;

public static class WindowUtil
{
	/// <summary>
	/// The entity (building) windows, registered by their owner when it makes them.
	/// </summary>
	public static List<ManualBehaviour> entityWindows = new List<ManualBehaviour>();

	public static void CloseAllBSMWindows()
	{
		for (int i = 0; i < entityWindows.Count; i++)
		{
			entityWindows[i]._Close();
		}
	}
}
