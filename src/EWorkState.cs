/// <summary>
/// An enum type listing no named values in its body.
/// </summary>
public enum EWorkState
{
}
