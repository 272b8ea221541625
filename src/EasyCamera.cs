/// <summary>
/// An empty class; no fields or methods are declared in it.
/// </summary>
public class EasyCamera
{
}
