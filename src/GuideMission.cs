/// <summary>
/// A static holder of one bool flag, false until something sets it.
/// </summary>
public static class GuideMission
{
	public static bool allowLoadSandBox;
}
