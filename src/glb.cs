/// <summary>
/// Holds a shared GlobalMemo and _, a shorthand that returns s.Translate().
/// </summary>
public static class glb
{
	public static GlobalMemo memo = new GlobalMemo();

	public static string _(string s)
	{
		return s.Translate();
	}
}
