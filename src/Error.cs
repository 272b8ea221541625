public static class Error
{
	/// <summary>
	/// Proto texts pass through here before they are shown; the text is handed on as it is.
	/// </summary>
	public static string Format(string s)
	{
		return s;
	}
}
