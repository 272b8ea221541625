/// <summary>
/// Declares an empty class with no fields, methods or constructors.
/// </summary>
public class RemoteLogisticOrder
{
}
