/// <summary>
/// An empty class; it carries no state and no behaviour.
/// </summary>
public class BeltComponent
{
}
