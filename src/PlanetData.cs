/// <summary>
/// Links a planet to its StarData and holds its display name.
/// </summary>
public class PlanetData
{
	public StarData star;

	public string displayName;
}
