/// <summary>
/// Declares an empty class with no fields or methods inside.
/// </summary>
public class DotNet35Random
{
}
