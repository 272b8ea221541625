/// <summary>
/// Two values, one naming the mecha fuel cells and one the warp storage.
/// </summary>
public enum EPriorityEntrance
{
	Mecha_FuelCells,
	Mecha_WarpStorage
}
