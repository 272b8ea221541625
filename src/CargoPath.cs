/// <summary>
/// Declares an empty class; it holds no data and no code.
/// </summary>
public class CargoPath
{
}
