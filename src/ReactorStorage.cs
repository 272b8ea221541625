/// <summary>
/// Reactor contents as plain fields; Player.SetReactorItem writes itemId.
/// </summary>
public class ReactorStorage
{
	public int itemId;

	public long count;

	public int max;

	public int capacity;

	public int incSign;

	public double currentEnergyPercent;
}
