/// <summary>
/// An empty class; its body declares no fields or methods.
/// </summary>
public class BuildPreview
{
}
