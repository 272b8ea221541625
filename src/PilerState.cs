/// <summary>
/// An enum that declares no named members.
/// </summary>
public enum PilerState
{
}
