/// <summary>
/// Holds one display-name string and no behaviour.
/// </summary>
public class PlanetConfig
{
	public string displayName;
}
