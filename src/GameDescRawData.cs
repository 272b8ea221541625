/// <summary>
/// Raw save fields: planet config, factory count, game tick and a planet name string.
/// </summary>
public class GameDescRawData
{
	public PlanetConfig planetConfig;

	public int factoryCount;

	public long gameTick;

	public string dysonSpherePlanetName;
}
