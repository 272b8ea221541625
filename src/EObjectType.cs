/// <summary>
/// Declares an enum that lists no named values at all.
/// </summary>
public enum EObjectType
{
}
