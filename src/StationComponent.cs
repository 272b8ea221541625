/// <summary>
/// An empty class that declares no members.
/// </summary>
public class StationComponent
{
}
