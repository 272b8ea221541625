/// <summary>
/// Declares an empty class that has no members of any kind.
/// </summary>
public class BlueprintData
{
}
