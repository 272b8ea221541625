/// <summary>
/// An empty class with no state or behaviour declared.
/// </summary>
public class DroneData
{
}
