/// <summary>
/// An enum with an empty body and no named values.
/// </summary>
public enum EColliderUsage
{
}
