/// <summary>
/// An empty class; it declares no fields, properties or methods.
/// </summary>
public class CustomMission
{
}
