/// <summary>
/// Holds one long array, null until something assigns it.
/// </summary>
public class StatRegister
{
	public long[] levelDetailData;
}
