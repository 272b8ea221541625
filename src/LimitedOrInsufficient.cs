/// <summary>
/// An item's supply issue: reduction is how far its consumption exceeds its production.
/// </summary>
public class LimitedOrInsufficient
{
	public long reduction;
}
