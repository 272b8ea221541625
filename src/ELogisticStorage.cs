/// <summary>
/// An enum type with no members listed in its body.
/// </summary>
public enum ELogisticStorage
{
}
