/// <summary>
/// Miner kinds None and Regular; the host's only miner is Regular.
/// </summary>
public enum EMinerType
{
	None,
	Regular
}
