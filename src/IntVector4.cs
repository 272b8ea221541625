/// <summary>
/// Declares a class with no members at all.
/// </summary>
public class IntVector4
{
}
