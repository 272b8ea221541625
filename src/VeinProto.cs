/// <summary>
/// An empty class with no members; VeinProto instances store nothing.
/// </summary>
public class VeinProto
{
}
