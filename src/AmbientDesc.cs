/// <summary>
/// Declares an empty class; there is nothing inside its body.
/// </summary>
public class AmbientDesc
{
}
