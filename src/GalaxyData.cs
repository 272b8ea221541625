/// <summary>
/// Declares an empty class; its body holds no members.
/// </summary>
public class GalaxyData
{
}
