using System.Collections.Generic;

public class TechState
{
	/// <summary>
	/// The properties spent on each tech, by tech ID.
	/// </summary>
	public Dictionary<int, int> propertyConsumes = new Dictionary<int, int>();

	public bool CanBuildStellarItem(int itemId)
	{
		throw new System.NotImplementedException();
	}

	public int GetTechPropertyConsume(int techId)
	{
		propertyConsumes.TryGetValue(techId, out int count);
		return count;
	}
}
