/// <summary>
/// A single static flag, isStateRefreshed, shared by all code and false until set.
/// </summary>
public static class VFPreloader
{
	public static bool isStateRefreshed;
}
