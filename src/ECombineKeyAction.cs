/// <summary>
/// An enum type with no members declared in its body.
/// </summary>
public enum ECombineKeyAction
{
}
