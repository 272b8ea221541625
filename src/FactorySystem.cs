/// <summary>
/// Miner arrays indexed by miner id; the host fills index 1 and leaves index 0 empty.
/// </summary>
public class FactorySystem
{
	public MinerComponent[] minerPool;

	public bool[] minerAlarmStopFlags;

	public bool[] minerNotEnoughVeinsStopFlags;

	public short[] minerFilters;
}
