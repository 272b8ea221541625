/// <summary>
/// Empty class with no members; nothing is declared in its body.
/// </summary>
public class BuildTool
{
}
