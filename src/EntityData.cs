/// <summary>
/// A struct holding one power consumer id; in the host, entity 1 uses consumer 1.
/// </summary>
public struct EntityData
{
	public int powerConId;
}
