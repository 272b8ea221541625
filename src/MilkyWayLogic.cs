/// <summary>
/// Declares a class with no fields, methods or constructors.
/// </summary>
public class MilkyWayLogic
{
}
