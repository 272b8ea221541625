/// <summary>
/// Declares an enum with no named values inside it.
/// </summary>
public enum ECommand
{
}
