/// <summary>
/// Empty class declaration; its body contains no members at all.
/// </summary>
public class ColliderContainer
{
}
