/// <summary>
/// An empty class, with no fields, methods or constructors.
/// </summary>
public class GameOption
{
}
