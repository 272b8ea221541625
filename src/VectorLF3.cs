/// <summary>
/// VectorLF3 declares no fields or methods, so an instance holds no values.
/// </summary>
public class VectorLF3
{
}
