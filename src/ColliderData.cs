/// <summary>
/// An empty class with nothing declared inside its body.
/// </summary>
public class ColliderData
{
}
