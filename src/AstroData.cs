/// <summary>
/// Empty class declaration with no fields or methods of its own.
/// </summary>
public class AstroData
{
}
