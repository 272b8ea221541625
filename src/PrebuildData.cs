/// <summary>
/// An empty class, with no state or behaviour.
/// </summary>
public class PrebuildData
{
}
