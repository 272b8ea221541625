/// <summary>
/// One static flag, featureSandbox, which is false until some code sets it.
/// </summary>
public static class GameConfig
{
	public static bool featureSandbox;
}
