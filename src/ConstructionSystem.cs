/// <summary>
/// Holds one float, droneMovement, which NewPlayer sets to 8 for the mecha.
/// </summary>
public class ConstructionSystem
{
	public float droneMovement;
}
