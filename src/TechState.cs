public class TechState
{
	public bool CanBuildStellarItem(int itemId)
	{
		throw new System.NotImplementedException();
	}

	public int GetTechPropertyConsume(int techId)
	{
		throw new System.NotImplementedException();
	}
}
