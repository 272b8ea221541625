using System.Collections.Generic;

public class TechState
{
	/// <summary>
	/// The properties spent on each tech, by tech ID.
	/// </summary>
	public Dictionary<int, int> propertyConsumes = new Dictionary<int, int>();

	/// <summary>
	/// The interstellar items whose tech is researched.
	/// </summary>
	public HashSet<int> stellarItemsUnlocked = new HashSet<int>();

	public bool CanBuildStellarItem(int itemId)
	{
		return stellarItemsUnlocked.Contains(itemId);
	}

	public int GetTechPropertyConsume(int techId)
	{
		propertyConsumes.TryGetValue(techId, out int count);
		return count;
	}
}
