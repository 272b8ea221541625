/// <summary>
/// An empty class held statically by GameMain.spaceSector; it declares no members.
/// </summary>
public class SpaceSector
{
}
