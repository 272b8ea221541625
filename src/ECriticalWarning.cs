/// <summary>
/// An enum with no named values; its body is empty.
/// </summary>
public enum ECriticalWarning
{
}
