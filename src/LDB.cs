/// <summary>
/// Static registry of four prototype sets; UIItemIcon and UIItemTip look items up through
/// items.Select.
/// </summary>
public static class LDB
{
	public static ProtoSet<ItemProto> items;

	public static ProtoSet<DoodadProto> doodads;

	public static ProtoSet<CosmicMessageProto> cosmicMessages;

	public static StringProtoSet strings;
}
