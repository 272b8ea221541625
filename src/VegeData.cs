/// <summary>
/// An empty class: VegeData has no fields or methods.
/// </summary>
public class VegeData
{
}
