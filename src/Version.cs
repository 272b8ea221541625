/// <summary>
/// The game's version: Major.Minor.Release.Build, with a one-letter suffix ('t' for a test build).
/// </summary>
public class Version
{
	public int Major;

	public int Minor;

	public int Release;

	public int Build;

	public char Suffix;

	public string ToFullString()
	{
		return Major + "." + Minor + "." + Release + "." + Build;
	}
}
