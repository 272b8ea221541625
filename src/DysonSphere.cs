/// <summary>
/// Empty class declaration; nothing is declared in its body.
/// </summary>
public class DysonSphere
{
}
