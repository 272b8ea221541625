/// <summary>
/// Holds one flag, defenseEnabled; NewFactory leaves it at its default, false.
/// </summary>
public class DefenseSystem
{
	public bool defenseEnabled;
}
