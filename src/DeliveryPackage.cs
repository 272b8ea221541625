/// <summary>
/// Holds one item id; the host's NewPlayer sets it to 2010.
/// </summary>
public class DeliveryPackage
{
	public int itemId;
}
