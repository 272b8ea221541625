/// <summary>
/// Holds one int, multipleAmount, which the host's NewGame leaves at zero.
/// </summary>
public class EnemySystem
{
	public int multipleAmount;
}
