/// <summary>
/// An empty class; no members are declared in its body.
/// </summary>
public class AnimData
{
}
