/// <summary>
/// An empty class; its body declares no members at all.
/// </summary>
public class DispenserComponent
{
}
