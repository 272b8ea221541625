/// <summary>
/// An empty class with no fields, properties or methods at all.
/// </summary>
public class Cargo
{
}
