/// <summary>
/// An enum with no named values; only the type is declared.
/// </summary>
public enum EBuildCondition
{
}
