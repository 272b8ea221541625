/// <summary>
/// An enum type whose body lists no named values.
/// </summary>
public enum EInserterStage
{
}
