/// <summary>
/// An enum with no named values; only the type exists.
/// </summary>
public enum ESignalType
{
}
