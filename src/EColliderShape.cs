/// <summary>
/// Declares an enum type that lists no named values at all.
/// </summary>
public enum EColliderShape
{
}
