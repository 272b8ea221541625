/// <summary>
/// Holds a single int id and no behaviour.
/// </summary>
public class StarData
{
	public int id;
}
