/// <summary>
/// Holds two plain settings, the int multipleAmount and the float multipleScale, without behaviour.
/// </summary>
public class WaveSystem
{
	public int multipleAmount;

	public float multipleScale;
}
