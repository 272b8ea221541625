/// <summary>
/// Wraps a nested Node class; neither class declares any members.
/// </summary>
public class PowerNetworkStructures
{
	public class Node
	{
	}
}
